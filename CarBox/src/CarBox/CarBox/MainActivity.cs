/*
 * Landscape activity that shows a loading layout, then after a 2 s timer loads native resources
 * and opens the login screen or the menu, depending on whether a nickname is stored. ModelUI is a
 * singleton holding the current UI state and one callback. Each state change reaches
 * viewStateChanged, which clears the content frame, stops any running game controller and builds
 * the controller for the new state. Back presses step the state back, and StatTimer refreshes the
 * fps and face counters every second.
 */
using System;

using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.Opengl;

using Javax.Microedition.Khronos.Opengles;
using Javax.Microedition.Khronos.Egl;
using Talrinia;
using Android.Graphics;
using Java.Nio;

namespace Carbox
{
	/// <summary>
	/// Holds the mode chosen in the menu; ControllerMain reads it through MainActivity.getMode.
	/// </summary>
	class Model {
		int mode;

		public void setMode(int mode) {
			this.mode = mode;
		}
		public int getMode() {
			return mode;
		}
	}

	public class ModelUI {
		/// <summary>
		/// volatile plus the second null check inside the lock keeps two threads from creating
		/// separate instances.
		/// </summary>
		private static volatile ModelUI instance;
		private static object syncRoot = new Object();

		public enum UIState { kLogin, kMenu, kMain, kScore, kExit } 
		/// <summary>
		/// Defaults to kLogin, the first enum value, so StartLoad passes force to make sure the
		/// first callback fires.
		/// </summary>
		UIState mUIState;

		public delegate void viewStateChanged(UIState s);

		private ModelUI() {}

		public static ModelUI Instance
		{
			get 
			{
				if (instance == null) 
				{
					lock (syncRoot) 
					{
						if (instance == null) 
							instance = new ModelUI();
					}
				}

				return instance;
			}
		}

		/// <summary>
		/// One subscriber only; each set replaces the previous delegate.
		/// </summary>
		viewStateChanged mviewStateChanged;
		public void setViewStateChanged(viewStateChanged d) {
			mviewStateChanged = d;
		}

		/// <summary>
		/// Repeating the current state does nothing unless force is true.
		/// </summary>
		public void setViewState(UIState s, bool force = false) {
			if (s != mUIState || force) {
				mUIState = s;
				if (mviewStateChanged != null)
					mviewStateChanged(s);
			}
		}
		/// <summary>
		/// Main goes to menu, and menu or login go to exit; any other state stays as it is, but the
		/// callback still fires with it.
		/// </summary>
		public void setPrevState() {
			if (mUIState == UIState.kMain)
				mUIState = UIState.kMenu;
			else
				if (mUIState == UIState.kMenu || mUIState == UIState.kLogin)
					mUIState = UIState.kExit;

			if (mviewStateChanged != null)
				mviewStateChanged(mUIState);
		}
	}
		
	/// <summary>
	/// Listing the screen size and orientation changes keeps the activity from being recreated on
	/// those changes.
	/// </summary>
	[Activity (Label = "Carbox", MainLauncher = true, Icon = "@drawable/icon", Theme = "@style/AppTheme",ConfigurationChanges = Android.Content.PM.ConfigChanges.ScreenSize | Android.Content.PM.ConfigChanges.Orientation,ScreenOrientation =  Android.Content.PM.ScreenOrientation.Landscape)]
	public class MainActivity : Activity, View.IOnKeyListener
	{
		Model model = new Model();
		ControllerMain mControllerMain;

		public int getMode() { return model.getMode();  }
		public void setMode(int mode) { model.setMode(mode); }
		public void callback_method(string str) {

		}

		// A simple CountDownTimer to repeatedly update the display
		class StatTimer : CountDownTimer
		{
			Activity mActivity;
			public StatTimer (Activity a, long millisInFuture, long countDownInterval) 
				: base (millisInFuture, countDownInterval)
			{
				mActivity = a;
			}

			/// <summary>
			/// Null checks are needed because these views exist only in some layouts; restarting
			/// repeats the update every second.
			/// </summary>
			public override void OnFinish ()
			{
				TextView tv = mActivity.FindViewById<TextView> (Resource.Id.fps);
				if (tv != null)
					tv.SetText (gescript.Application.getFPS ().ToString (), TextView.BufferType.Normal);

				tv = mActivity.FindViewById<TextView> (Resource.Id.faces);
				if (tv != null)
					tv.SetText (gescript.Application.getFaces ().ToString () + "/" + (gescript.Application.getFaces () / 3).ToString (), TextView.BufferType.Normal);

				Start ();
			}

			public override void OnTick (long millisUntilFinished)
			{

			}
		}
		class LoadResourcesTimer : CountDownTimer
		{	
			MainActivity mActivity;
			public LoadResourcesTimer (MainActivity a, long millisInFuture, long countDownInterval)
				: base(millisInFuture, countDownInterval)
			{
				mActivity = a;		
			}
			public override void OnFinish()
			{
				mActivity.StartLoad ();
			}
			public override void OnTick(long millisUntilFinished)
			{
			}
		}

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			// Set our view from the "main" layout resource
			SetContentView (Resource.Layout.main);

			var d = FindViewById<FrameLayout> (Resource.Id.content_frame);
			View.Inflate (this, Resource.Layout.loading, d);

			ModelUI.Instance.setViewStateChanged (viewStateChanged);

			// The loading layout stays visible for 2 s before resources load.
			LoadResourcesTimer c = new LoadResourcesTimer (this, 2000, 2000);
			c.Start ();

			StatTimer st = new StatTimer (this, 1000, 1000);
			st.Start ();
		}

		//Start load resources
		public void StartLoad()
		{
			Native.OnLoadResources (this.Assets);

			string n = Routines.getSetting ("nickName", this);
			if (n.Length > 0) {
				ModelUI.Instance.setViewState (ModelUI.UIState.kMenu, true);
				return;
			}

			ModelUI.Instance.setViewState (ModelUI.UIState.kLogin,true);
		}

		/// <summary>
		/// Every switch clears content_frame and stops the previous game timer, and every state
		/// other than kMain calls onDestroyXamarin.
		/// </summary>
		public void viewStateChanged(ModelUI.UIState s) {
			var d = FindViewById<FrameLayout> (Resource.Id.content_frame);
			d.RemoveAllViewsInLayout();

			if (mControllerMain != null)
				mControllerMain.stop ();

			if (s != ModelUI.UIState.kMain) 
				gescript.Application.onDestroyXamarin ();

			if (s == ModelUI.UIState.kMain) 
				mControllerMain = new ControllerMain (this);
			else
				if (s == ModelUI.UIState.kMenu) 
				new ControllerMenu (this);
			else
				if (s == ModelUI.UIState.kLogin)
				new ControllerLogin (this);			
			else
				if (s == ModelUI.UIState.kExit)
					base.OnBackPressed ();			
		}

		public void InflateUI(int ui, ViewGroup p)
		{
			View.Inflate (this, ui, p);
		}

		public override void OnBackPressed ()
		{
			// Back presses go through the UI state machine instead of closing the activity.
			ModelUI.Instance.setPrevState ();
		}

		public delegate void KeyUp (Keycode keyCode);

		KeyUp mKeyUp;
		/// <summary>
		/// Forwards every key event to the registered handler and reports it as consumed.
		/// </summary>
		public bool OnKey(View v, [GeneratedEnum] Keycode keyCode, KeyEvent e ) {
			if (mKeyUp != null)
				mKeyUp (keyCode);
			return true;
		}
		public void setKeyUp(KeyUp k) {
			mKeyUp = k;
		}

		/// <summary>
		/// Hides the keyboard opened for v, using v's window token.
		/// </summary>
		public void hideSoftInput(Android.Views.View v) {
			var mgr = (InputMethodManager)GetSystemService(Context.InputMethodService);
			mgr.HideSoftInputFromWindow(v.WindowToken, 0);
		}
	}
}
