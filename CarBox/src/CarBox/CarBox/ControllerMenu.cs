/*
 * Two screen controllers that inflate their layout into content_frame. The login screen stores the
 * typed text as "nickName" on Enter and moves to the menu. The menu's two start buttons set mode 0
 * or 1 before switching to the game state, which builds ControllerMain with that mode.
 */
using System;
using Android.App;
using Android.Widget;
using Android.Views;
using Talrinia;

namespace Carbox
{
	class ControllerLogin
	{
		MainActivity mMainActivity;

		public ControllerLogin (MainActivity a) {
			mMainActivity = a;
			//Layout
			var content = a.FindViewById<FrameLayout> (Resource.Id.content_frame);
			a.InflateUI (Resource.Layout.login, content);
			// Enter is handled through the activity's key routing as well as the EditText's own
			// KeyPress event.
			a.setKeyUp (onKeyUp);

			//TextView 
			var edit = mMainActivity.FindViewById<EditText> (Resource.Id.edit);
			edit.KeyPress += (sender, e) => {
				if (e.Event.KeyCode == Keycode.Enter)
				{
					// A saved nickName lets StartLoad skip this screen on later launches.
					Routines.setSetting("nickName",edit.Text, mMainActivity);
					ModelUI.Instance.setViewState (ModelUI.UIState.kMenu);
					mMainActivity.hideSoftInput(edit); 
				}
			};
		}

		public void onKeyUp(Keycode keyCode) {
			var edit = mMainActivity.FindViewById<EditText> (Resource.Id.edit);
			if (keyCode == Keycode.Enter)
			{
				Routines.setSetting("nickName",edit.Text, mMainActivity);
				ModelUI.Instance.setViewState (ModelUI.UIState.kMenu);
				mMainActivity.hideSoftInput(edit);
			}
		}
	}

	class ControllerMenu
	{
		public ControllerMenu (MainActivity a) {
			{
				//Layout
				var content = a.FindViewById<FrameLayout>(Resource.Id.content_frame);
				a.InflateUI (Resource.Layout.menu, content);

				var btnStartMode1 = content.FindViewById<FrameLayout>(Resource.Id.btnStartMode1);
				btnStartMode1.Touch += (sender, ar ) => {
					MotionEvent me = ar.Event;

					switch(me.Action){
					case MotionEventActions.Up:
						{
							btnStartMode1.Pressed = false;
						
							// Mode must be set before the state change, because ControllerMain
							// reads it while loading the map.
							a.setMode(0);
							ModelUI.Instance.setViewState (ModelUI.UIState.kMain);
						}
						break;

					case MotionEventActions.Down:
						{
							btnStartMode1.Pressed = true;
							break;
						}	
					}		
				};

				var btnStartMode2 = content.FindViewById<FrameLayout>(Resource.Id.btnStartMode2);
				btnStartMode2.Touch += (sender, ar ) => {
					MotionEvent me = ar.Event;

					switch(me.Action){
					case MotionEventActions.Up:
						{
							btnStartMode2.Pressed = false;

							a.setMode(1);
							ModelUI.Instance.setViewState (ModelUI.UIState.kMain);
						}
						break;

					case MotionEventActions.Down:
						{
							btnStartMode2.Pressed = true;
							break;
						}	
					}
				};
			}
		}
	}
}
