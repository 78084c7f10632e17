// The start: launches CarBox's main activity on the stand-in host as Android's launcher would, prints the screen,
// then runs one command a line from standard input and prints the screen after each (see README.md).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using gescript;

/// <summary>
/// Runs the app's launcher activity with no device: it finds the assembly type whose
/// ActivityAttribute has MainLauncher set, creates it and runs its create step through
/// Instrumentation, then prints the view tree. It then reads commands from standard input until
/// input ends or the activity is finishing. Each non-blank line is echoed and dispatched by run,
/// and the screen is printed again after it. A failing command only prints its message, so the
/// session goes on. Views are named by the field names of Carbox.Resource.Id, which mIds maps to
/// their int values for both lookup and printing.
/// </summary>
class Program
{
	static Activity mActivity;
	/// <summary>
	/// Built once from the public static fields. If two names share a value, printing shows
	/// whichever the dictionary yields first.
	/// </summary>
	static readonly Dictionary<string, int> mIds = typeof(Carbox.Resource.Id).GetFields().ToDictionary(f => f.Name, f => (int)f.GetValue(null));

	static void Main()
	{
		Type launcher = typeof(Carbox.Resource).Assembly.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
		mActivity = (Activity)Activator.CreateInstance(launcher);
		new Instrumentation().CallActivityOnCreate(mActivity, null);
		printScreen();
		string line;
		// A command that finishes the activity ends the loop before the next line is read.
		while (!mActivity.IsFinishing && (line = Console.ReadLine()) != null) {
			if (line.Trim().Length == 0)
				continue;
			Console.WriteLine("> " + line);
			try {
				// Split with a count of 3 keeps the rest of the line whole in the third part, so
				// "type name hello world" gives ["type", "name", "hello world"].
				run(line.Trim().Split(' ', 3));
			} catch (Exception e) {
				Console.WriteLine("error: " + e.Message);
			}
			printScreen();
		}
	}

	static void run(string[] c)
	{
		switch (c[0]) {
		case "wait":
			// Seconds become milliseconds, so "wait 1.5" advances the clock by 1500.
			SystemClock.Advance((long)(double.Parse(c[1]) * 1000));
			break;
		case "tap":
			touch(c[1], MotionEventActions.Down);
			touch(c[1], MotionEventActions.Up);
			break;
		case "down":
			touch(c[1], MotionEventActions.Down);
			break;
		case "up":
			touch(c[1], MotionEventActions.Up);
			break;
		case "type":
			var edit = (EditText)view(c[1]);
			edit.RequestFocus();
			// With no third word the field is emptied.
			edit.Text = c.Length > 2 ? c[2] : "";
			break;
		case "key":
			// The key name is matched ignoring case, so "enter" gives Keycode.Enter.
			view(c[1]).DispatchKeyEvent(new KeyEvent(Enum.Parse<Keycode>(c[2], true)));
			break;
		case "back":
			mActivity.OnBackPressed();
			break;
		case "scene":
			PhysicsScene scene = Application.getScene() ?? throw new Exception("no scene");
			for (int i = 0; i < scene.mObjects.Count; i++) {
				Vector3 p = scene.mObjects[i].Position();
				Console.WriteLine($"{i} {scene.mObjects[i].mName} ({p.x}, {p.y}, {p.z})");
			}
			foreach (VehiclePlayer v in scene.mObjects.OfType<VehiclePlayer>())
				Console.WriteLine($"vehicle {v.mName}: drive {v.mDrive}, steer {v.mSteer}");
			break;
		case "move":
			// This rejoins the parts that the three-way split kept together. "move 2 1 0 3" gives
			// c = ["move", "2", "1 0 3"] and a = ["2", "1", "0", "3"], which puts object 2 at (1,
			// 0, 3).
			string[] a = (c[1] + " " + c[2]).Split(' ');
			Moveable m = (Application.getScene() ?? throw new Exception("no scene")).mObjects[int.Parse(a[0])];
			m.setPosition(new Vector3(float.Parse(a[1]), float.Parse(a[2]), float.Parse(a[3])));
			break;
		default:
			throw new Exception("unknown command " + c[0]);
		}
	}

	static View view(string id)
	{
		// There are two separate errors: a name that is not an id at all, and an id with no view
		// in the current tree.
		return mIds.ContainsKey(id) ? mActivity.FindViewById(mIds[id]) ?? throw new Exception("no view " + id + " on the screen") : throw new Exception("no id " + id);
	}

	static void touch(string id, MotionEventActions action)
	{
		view(id).DispatchTouchEvent(new MotionEvent(action));
	}

	static void printScreen()
	{
		var root = (ViewGroup)mActivity.Window.DecorView;
		for (int i = 0; i < root.ChildCount; i++)
			print(root.GetChildAt(i), 0);
		if (((InputMethodManager)mActivity.GetSystemService(Context.InputMethodService)).IsAcceptingText)
			Console.WriteLine("[soft keyboard]");
		// The blank line separates successive screens.
		Console.WriteLine(mActivity.IsFinishing ? "(finished)" : "");
	}

	static void print(View v, int depth)
	{
		// A view that is not visible is skipped together with all its children.
		if (v.Visibility != ViewStates.Visible)
			return;
		// Each depth level indents by two spaces. A view whose id matches no name shows "-",
		// because FirstOrDefault then returns a pair with a null Key.
		string line = new string(' ', 2 * depth) + (mIds.FirstOrDefault(i => i.Value == v.Id).Key ?? "-") + " " + v.GetType().Name;
		if (v is TextView t)
			line += " \"" + t.Text + "\"";
		// The position is printed only when a margin is nonzero.
		if (v.LayoutParameters is ViewGroup.MarginLayoutParams lp && (lp.LeftMargin != 0 || lp.TopMargin != 0))
			line += $" at ({lp.LeftMargin}, {lp.TopMargin})";
		Console.WriteLine(line);
		if (v is ViewGroup g)
			for (int i = 0; i < g.ChildCount; i++)
				print(g.GetChildAt(i), depth + 1);
	}
}
