// Stand-in for Xamarin.Android (Mono.Android): views, layouts read from the app's files, input and animations.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views.InputMethods;
using Android.Widget;

namespace Android.Views
{
	/// <summary>
	/// Imitates Android views as a plain in-memory tree. Inflation builds the tree from the app's
	/// layout files, and FindViewById searches it depth first, checking a group before its
	/// children. Dispatched touches and keys go straight to the Touch and KeyPress handlers.
	/// </summary>
	public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

	public enum MotionEventActions { Down = 0, Up = 1 }

	public enum Keycode { Enter = 66 }

	public class MotionEvent : Java.Lang.Object
	{
		public MotionEvent(MotionEventActions action)
		{
			Action = action;
		}

		public MotionEventActions Action { get; }
	}

	public class KeyEvent : Java.Lang.Object
	{
		public KeyEvent(Keycode keyCode)
		{
			KeyCode = keyCode;
		}

		public Keycode KeyCode { get; }
	}

	public class View : Java.Lang.Object
	{
		public View(Context context) {}

		public int Id { get; set; }
		public ViewStates Visibility { get; set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public bool Pressed { get; set; }
		// Nothing is laid out or drawn.
		public int Height { get { return 0; } }
		public IBinder WindowToken { get { return null; } }

		public event EventHandler<TouchEventArgs> Touch;
		public event EventHandler<KeyEventArgs> KeyPress;

		public bool DispatchTouchEvent(MotionEvent e)
		{
			Touch?.Invoke(this, new TouchEventArgs(e));
			// Returns whether any handler is attached, not whether the event was consumed as on
			// Android.
			return Touch != null;
		}

		public bool DispatchKeyEvent(KeyEvent e)
		{
			KeyPress?.Invoke(this, new KeyEventArgs(e));
			return KeyPress != null;
		}

		public virtual View FindViewById(int id)
		{
			return Id == id ? this : null;
		}

		public T FindViewById<T>(int id) where T : View
		{
			return (T)FindViewById(id);
		}

		public static View Inflate(Context context, int resource, ViewGroup root)
		{
			View v = LayoutInflater.inflate(context, resource);
			if (root == null)
				return v;
			root.AddView(v);
			return root;
		}

		public class TouchEventArgs : EventArgs
		{
			public TouchEventArgs(MotionEvent e) { Event = e; }
			public MotionEvent Event { get; }
		}

		public class KeyEventArgs : EventArgs
		{
			public KeyEventArgs(KeyEvent e) { Event = e; }
			public KeyEvent Event { get; }
		}

		public interface IOnKeyListener
		{
			bool OnKey(View v, Keycode keyCode, KeyEvent e);
		}
	}

	public class ViewGroup : View
	{
		readonly List<View> mChildren = new List<View>();

		public ViewGroup(Context context) : base(context) {}

		public int ChildCount { get { return mChildren.Count; } }

		public View GetChildAt(int index) { return mChildren[index]; }

		public void AddView(View child)
		{
			if (child.LayoutParameters == null)
				child.LayoutParameters = GenerateDefaultLayoutParams();
			mChildren.Add(child);
		}

		public void RemoveAllViewsInLayout()
		{
			mChildren.Clear();
		}

		protected virtual LayoutParams GenerateDefaultLayoutParams()
		{
			return new MarginLayoutParams();
		}

		public override View FindViewById(int id)
		{
			View v = base.FindViewById(id);
			for (int i = 0; v == null && i < mChildren.Count; i++)
				v = mChildren[i].FindViewById(id);
			return v;
		}

		public class LayoutParams : Java.Lang.Object {}

		public class MarginLayoutParams : LayoutParams
		{
			public int LeftMargin;
			public int TopMargin;
		}
	}

	// Builds the layout Resources/layout/NAME.axml beside the app, NAME being the field of the app's Resource.Layout
	// with that value; android:id="@+id/x" takes Resource.Id.x, and android:text and android:visibility are read.
	static class LayoutInflater
	{
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

		public static View inflate(Context context, int resource)
		{
			Assembly app = context.GetType().Assembly;
			string resources = app.GetCustomAttribute<ResourceDesignerAttribute>().FullName;
			string name = app.GetType(resources + "+Layout").GetFields().First(f => (int)f.GetValue(null) == resource).Name;
			XElement layout = XElement.Load(Path.Combine(Path.GetDirectoryName(app.Location), "Resources", "layout", name + ".axml"));
			return build(context, layout, app.GetType(resources + "+Id"));
		}

		static View build(Context context, XElement e, Type ids)
		{
			// Only class names in Android.Widget work here, so a fully qualified custom view
			// element throws, which Android's inflater accepts.
			var v = (View)Activator.CreateInstance(Type.GetType("Android.Widget." + e.Name.LocalName, true), context);
			string id = (string)e.Attribute(android + "id");
			if (id != null)
				v.Id = (int)ids.GetField(id.Substring(id.IndexOf('/') + 1)).GetValue(null);
			if (v is TextView t)
				t.Text = (string)e.Attribute(android + "text") ?? "";
			string visibility = (string)e.Attribute(android + "visibility");
			if (visibility != null)
				v.Visibility = Enum.Parse<ViewStates>(visibility, true);
			foreach (XElement c in e.Elements())
				((ViewGroup)v).AddView(build(context, c, ids));
			return v;
		}
	}
}

namespace Android.Views.InputMethods
{
	// The soft keyboard: shown while an EditText has the focus, until it is hidden.
	public class InputMethodManager : Java.Lang.Object
	{
		internal static readonly InputMethodManager mDefault = new InputMethodManager();

		public bool IsAcceptingText { get; internal set; }

		public bool HideSoftInputFromWindow(IBinder windowToken, int flags)
		{
			bool shown = IsAcceptingText;
			IsAcceptingText = false;
			return shown;
		}
	}
}

namespace Android.Widget
{
	using Android.Views;

	public class FrameLayout : ViewGroup
	{
		public FrameLayout(Context context) : base(context) {}

		protected override ViewGroup.LayoutParams GenerateDefaultLayoutParams()
		{
			return new LayoutParams();
		}

		public new class LayoutParams : MarginLayoutParams {}
	}

	public class LinearLayout : ViewGroup
	{
		public LinearLayout(Context context) : base(context) {}
	}

	public class TextView : View
	{
		public TextView(Context context) : base(context) {}

		public string Text { get; set; } = "";

		public void SetText(string text, BufferType type)
		{
			Text = text;
		}

		public enum BufferType { Normal, Spannable, Editable }
	}

	public class EditText : TextView
	{
		public EditText(Context context) : base(context) {}

		public bool RequestFocus()
		{
			// This only sets the shared keyboard flag and reports success. It records no focused
			// view, unlike Android.
			InputMethodManager.mDefault.IsAcceptingText = true;
			return true;
		}
	}

	public class Button : TextView
	{
		public Button(Context context) : base(context) {}
	}
}

namespace Android.Animation
{
	// Animations are not played: nothing is drawn here.
	public class Animator : Java.Lang.Object {}

	public class ObjectAnimator : Animator
	{
		public static ObjectAnimator OfFloat(Java.Lang.Object target, string propertyName, params float[] values)
		{
			return new ObjectAnimator();
		}

		public ObjectAnimator SetDuration(long duration) { return this; }
	}

	public class AnimatorSet : Animator
	{
		public Builder Play(Animator anim) { return new Builder(); }

		public void Start() {}

		public class Builder
		{
			public Builder Before(Animator anim) { return this; }
		}
	}
}
