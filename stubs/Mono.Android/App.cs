// Stand-in for Xamarin.Android (Mono.Android): activities, settings and the main thread's clock, as the host gives them to CarBox.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;

namespace Android.App
{
	public sealed class ActivityAttribute : Attribute
	{
		public string Label;
		public bool MainLauncher;
		public string Icon;
		public string Theme;
		public ConfigChanges ConfigurationChanges;
		public ScreenOrientation ScreenOrientation;
	}

	public class Activity : Context
	{
		public Activity()
		{
			Window = new Window(new FrameLayout(this));
		}

		public Window Window { get; }
		public bool IsFinishing { get; private set; }

		protected internal virtual void OnCreate(Bundle savedInstanceState) {}

		public void SetContentView(int layoutResID)
		{
			View.Inflate(this, layoutResID, (ViewGroup)Window.DecorView);
		}

		public View FindViewById(int id)
		{
			return Window.DecorView.FindViewById(id);
		}

		public T FindViewById<T>(int id) where T : View
		{
			return (T)FindViewById(id);
		}

		public virtual void OnBackPressed()
		{
			Finish();
		}

		public void Finish()
		{
			IsFinishing = true;
		}
	}

	public class Window
	{
		public Window(View decorView)
		{
			DecorView = decorView;
		}

		public View DecorView { get; }
	}

	// What the launcher uses to start an activity.
	public class Instrumentation
	{
		public void CallActivityOnCreate(Activity activity, Bundle icicle)
		{
			activity.OnCreate(icicle);
		}
	}
}

namespace Android.Content
{
	public class Context : Java.Lang.Object
	{
		public const string InputMethodService = "input_method";

		public AssetManager Assets { get; } = new AssetManager();

		public Java.Lang.Object GetSystemService(string name)
		{
			// Any other name gives null in this stub, unlike Android, which gives the named system
			// service.
			return name == InputMethodService ? InputMethodManager.mDefault : null;
		}
	}

	public interface ISharedPreferences
	{
		string GetString(string key, string defValue);
		ISharedPreferencesEditor Edit();
	}

	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutString(string key, string value);
		bool Commit();
	}

	// Settings kept as Android keeps them, in an XML file: here NAME_preferences.xml in the working directory, NAME being the app's.
	class SharedPreferences : ISharedPreferences, ISharedPreferencesEditor
	{
		readonly string mFile;
		readonly Dictionary<string, string> mValues = new Dictionary<string, string>();

		public SharedPreferences(string file)
		{
			mFile = file;
			if (File.Exists(file))
				foreach (XElement e in XElement.Load(file).Elements("string"))
					mValues[(string)e.Attribute("name")] = e.Value;
		}

		public string GetString(string key, string defValue)
		{
			return mValues.TryGetValue(key, out string v) ? v : defValue;
		}

		public ISharedPreferencesEditor Edit() { return this; }

		public ISharedPreferencesEditor PutString(string key, string value)
		{
			mValues[key] = value;
			return this;
		}

		public bool Commit()
		{
			new XElement("map", mValues.Select(v => new XElement("string", new XAttribute("name", v.Key), v.Value))).Save(mFile);
			return true;
		}
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges { Orientation = 128, ScreenSize = 1024 }

	public enum ScreenOrientation { Landscape = 0 }
}

namespace Android.Content.Res
{
	public class AssetManager : Java.Lang.Object {}
}

namespace Android.Preferences
{
	public static class PreferenceManager
	{
		public static ISharedPreferences GetDefaultSharedPreferences(Context context)
		{
			return new SharedPreferences(context.GetType().Assembly.GetName().Name + "_preferences.xml");
		}
	}
}

namespace Android.OS
{
	public class Bundle {}

	public interface IBinder {}

	// No external storage here.
	public static class Environment
	{
		public const string MediaMounted = "mounted";
		public const string MediaMountedReadOnly = "mounted_ro";

		public static string ExternalStorageState { get { return "removed"; } }
	}

	// The main thread's clock. Nothing waits in real time: the host advances it, and the timers due on the way run in turn.
	public static class SystemClock
	{
		static long mNow;
		internal static readonly List<CountDownTimer> mTimers = new List<CountDownTimer>();

		/// <summary>
		/// UptimeMillis here gives a clock that moves only when Advance is called, unlike Android,
		/// which gives the real milliseconds since boot.
		/// </summary>
		public static long UptimeMillis() { return mNow; }

		public static void Advance(long millis)
		{
			long end = mNow + millis;
			for (;;) {
				CountDownTimer next = null;
				foreach (CountDownTimer t in mTimers)
					if (t.mDue <= end && (next == null || t.mDue < next.mDue))
						next = t;
				if (next == null)
					break;
				mTimers.Remove(next);
				mNow = next.mDue;
				next.OnFinish();
			}
			mNow = end;
		}

		// A new process: no timer of an earlier one is left.
		public static void Reset()
		{
			mTimers.Clear();
		}
	}

	public abstract class CountDownTimer
	{
		readonly long mMillisInFuture;
		internal long mDue;

		/// <summary>
		/// countDownInterval is ignored and OnTick is never called in this stub, unlike Android,
		/// which calls OnTick once each interval until the timer finishes.
		/// </summary>
		public CountDownTimer(long millisInFuture, long countDownInterval)
		{
			mMillisInFuture = millisInFuture;
		}

		public CountDownTimer Start()
		{
			mDue = SystemClock.UptimeMillis() + mMillisInFuture;
			SystemClock.mTimers.Remove(this);
			SystemClock.mTimers.Add(this);
			return this;
		}

		public void Cancel()
		{
			SystemClock.mTimers.Remove(this);
		}

		public abstract void OnFinish();
		public abstract void OnTick(long millisUntilFinished);
	}
}
