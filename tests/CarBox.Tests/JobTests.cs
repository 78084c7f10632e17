// CarBox's jobs, each through MainActivity as the launcher starts it, on the stand-in host and engine.
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Preferences;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using Carbox;
using gescript;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace CarBox.Tests
{
	public class JobTests
	{
		MainActivity mActivity;

		public JobTests()
		{
			// xUnit makes a new JobTests for each test, so every test starts with no saved
			// nickname and no best scores.
			File.Delete("CarBox_preferences.xml");
		}

		// A new process, where the launcher creates the activity.
		void launch()
		{
			// The clock is static and shared by all tests: clearing its timers keeps a timer of an
			// earlier launch or test from firing here. The time itself is not reset, so tests only
			// ever advance it by relative amounts.
			SystemClock.Reset();
			mActivity = new MainActivity();
			// A null bundle makes this a fresh start with no saved state.
			new Instrumentation().CallActivityOnCreate(mActivity, null);
		}

		// Launched past the loading screen, which takes 2 s.
		void start(string nickName = null)
		{
			if (nickName != null)
				PreferenceManager.GetDefaultSharedPreferences(new MainActivity()).Edit().PutString("nickName", nickName).Commit();
			launch();
			// Advance runs every timer due at or before its end, so a timer due at exactly 2000 ms
			// has fired when this returns.
			SystemClock.Advance(2000);
		}

		string setting(string name)
		{
			// A missing setting reads as "", so asserting "" means it was never written.
			return PreferenceManager.GetDefaultSharedPreferences(mActivity).GetString(name, "");
		}

		string text(int id)
		{
			return mActivity.FindViewById<TextView>(id).Text;
		}

		bool shown(int id)
		{
			View v = mActivity.FindViewById(id);
			// A view that isn't in the tree counts as not shown, as the nickname field is after a
			// restart that goes straight to the menu.
			return v != null && v.Visibility == ViewStates.Visible;
		}

		void touch(int id, MotionEventActions action)
		{
			mActivity.FindViewById(id).DispatchTouchEvent(new MotionEvent(action));
		}

		void tap(int id)
		{
			// A tap is a Down followed by an Up on the same view.
			touch(id, MotionEventActions.Down);
			touch(id, MotionEventActions.Up);
		}

		static VehiclePlayer car()
		{
			// Single throws if the scene holds no car or more than one.
			return Application.getScene().mObjects.OfType<VehiclePlayer>().Single();
		}

		// The boxes on the platforms, at the start of a game: they stand above the platforms at y = 0.
		static RigidBox[] boxes()
		{
			// A dropped box stands at y = -6 and leaves this list, so calling boxes() again gives
			// only the boxes still up.
			return Application.getScene().mObjects.OfType<RigidBox>().Where(b => b.Position().y > 0).ToArray();
		}

		static void drop(Moveable m)
		{
			// Keeping x and z and setting y to -6 stands in for the fall that physics would bring.
			m.setPosition(new Vector3(m.Position().x, -6, m.Position().z));
		}

		[Fact]
		public void Start_ShowsLoadingThenLoginWhenNoNicknameIsSaved()
		{
			launch();
			// At 1999 ms the loading timer is still 1 ms short, so the loading text is still the
			// first child of content_frame.
			SystemClock.Advance(1999);
			Assert.Equal("Loading...", ((TextView)mActivity.FindViewById<FrameLayout>(Resource.Id.content_frame).GetChildAt(0)).Text);
			SystemClock.Advance(1);
			Assert.True(shown(Resource.Id.edit));
		}

		[Fact]
		public void Nickname_EnterSavesItHidesTheKeyboardAndARestartOpensTheMenu()
		{
			start();
			var edit = mActivity.FindViewById<EditText>(Resource.Id.edit);
			edit.RequestFocus();
			edit.Text = "Ann";
			edit.DispatchKeyEvent(new KeyEvent(Keycode.Enter));
			Assert.Equal("Ann", setting("nickName"));
			// IsAcceptingText being false shows that Enter also closed the keyboard.
			Assert.False(((InputMethodManager)mActivity.GetSystemService(Context.InputMethodService)).IsAcceptingText);
			Assert.True(shown(Resource.Id.btnStartMode1));

			// The settings file is not deleted between the two runs, so the saved "Ann" takes the
			// restart past the login to the menu.
			start();
			Assert.True(shown(Resource.Id.btnStartMode1));
			Assert.Null(mActivity.FindViewById(Resource.Id.edit));
		}

		[Fact]
		public void Menu_EachButtonSetsItsModeAndOpensTheGame()
		{
			start("Ann");
			tap(Resource.Id.btnStartMode2);
			// The second button gives mode 1 and the first gives mode 0.
			Assert.Equal(1, mActivity.getMode());
			Assert.True(shown(Resource.Id.glLayout));
			tap(Resource.Id.btnExit);
			tap(Resource.Id.btnStartMode1);
			Assert.Equal(0, mActivity.getMode());
			Assert.True(shown(Resource.Id.glLayout));
		}

		[Fact]
		public void Back_ReturnsFromTheGameAndExitsFromMenuOrLogin()
		{
			start("Ann");
			tap(Resource.Id.btnStartMode1);
			// Back inside a game leads to the menu without finishing the activity; a second Back,
			// from the menu, finishes it.
			mActivity.OnBackPressed();
			Assert.True(shown(Resource.Id.btnStartMode1));
			Assert.False(mActivity.IsFinishing);
			mActivity.OnBackPressed();
			Assert.True(mActivity.IsFinishing);

			// With the settings file gone, this start shows the login, where Back also finishes.
			File.Delete("CarBox_preferences.xml");
			start();
			mActivity.OnBackPressed();
			Assert.True(mActivity.IsFinishing);
		}

		[Fact]
		public void FrameFigures_ShowTheEnginesFiguresEachSecond()
		{
			launch();
			// Before the first one-second timer the fps text is still empty; afterwards it shows
			// the stub engine's figures, which are always 0.
			SystemClock.Advance(999);
			Assert.Equal("", text(Resource.Id.fps));
			SystemClock.Advance(1);
			Assert.Equal("0", text(Resource.Id.fps));
			Assert.Equal("0/0", text(Resource.Id.faces));
		}

		[Fact]
		public void Scene_IsBuiltWithTheTimeoutOfEachMode()
		{
			start("Ann");
			tap(Resource.Id.btnStartMode1);
			// This count takes in every object the scene lists: in the stub addCamera and addLight
			// also register a Moveable, not only the car and the boxes.
			Assert.Equal(52, Application.getScene().mObjects.Count);
			Assert.Equal(30, boxes().Length);
			Assert.IsType<Talrinia.TalriNiaView>(mActivity.FindViewById<FrameLayout>(Resource.Id.glLayout).GetChildAt(0));
			Assert.Equal("Score:0", text(Resource.Id.txtScore));
			Assert.Equal("Timeout:179", text(Resource.Id.txtTime));

			tap(Resource.Id.btnExit);
			tap(Resource.Id.btnStartMode2);
			Assert.Equal(30, boxes().Length);
			Assert.Equal("Timeout:89", text(Resource.Id.txtTime));
		}

		[Fact]
		public void Driving_ButtonsGiveTheCommandAndTakeItBack()
		{
			start("Ann");
			tap(Resource.Id.btnStartMode1);
			touch(Resource.Id.btnFwd, MotionEventActions.Down);
			touch(Resource.Id.btnLeft, MotionEventActions.Down);
			// A tuple compares drive and steer in one assert.
			Assert.Equal(("forward", "left"), (car().mDrive, car().mSteer));
			touch(Resource.Id.btnFwd, MotionEventActions.Up);
			touch(Resource.Id.btnLeft, MotionEventActions.Up);
			Assert.Equal(("none", "none"), (car().mDrive, car().mSteer));
			touch(Resource.Id.btnBwd, MotionEventActions.Down);
			touch(Resource.Id.btnRight, MotionEventActions.Down);
			Assert.Equal(("backward", "right"), (car().mDrive, car().mSteer));
			touch(Resource.Id.btnBwd, MotionEventActions.Up);
			touch(Resource.Id.btnRight, MotionEventActions.Up);
			Assert.Equal(("none", "none"), (car().mDrive, car().mSteer));
		}

		[Fact]
		public void BoxScoring_FallenBoxesScoreAtTheNextCheck()
		{
			start("Ann");
			tap(Resource.Id.btnStartMode1);
			drop(boxes()[0]);
			// boxes()[1] is taken after the first drop, so it is a different box from the first
			// one.
			drop(boxes()[1]);
			// The score changes only at the check one second into the game: at 999 ms it is still
			// 0.
			SystemClock.Advance(999);
			Assert.Equal("Score:0", text(Resource.Id.txtScore));
			SystemClock.Advance(1);
			int points = int.Parse(text(Resource.Id.scorePoints));
			// Two boxes score between 2 and 8, that is 1 to 4 points each.
			Assert.InRange(points, 2, 8);
			Assert.Equal("Score:" + points, text(Resource.Id.txtScore));
			Assert.Equal("Timeout:178", text(Resource.Id.txtTime));
			Assert.True(shown(Resource.Id.scorePoints));
			var lp = (FrameLayout.LayoutParams)mActivity.FindViewById(Resource.Id.scorePoints).LayoutParameters;
			// The points popup is placed from VehiclePlayer.Project, which in the stub returns the
			// car's own x and y.
			Assert.Equal((0, 10), (lp.LeftMargin, lp.TopMargin));
			Assert.False(shown(Resource.Id.gameOver));
		}

		[Fact]
		public void GameOver_NoBoxLeftKeepsTheTimeScoreAndTheBestScoreStaysAfterARestart()
		{
			start("Ann");
			tap(Resource.Id.btnStartMode1);
			foreach (RigidBox b in boxes())
				drop(b);
			SystemClock.Advance(1000);
			Assert.True(shown(Resource.Id.gameOver));
			int boxScore = int.Parse(text(Resource.Id.txtResultPoints).Split(':')[1]);
			// Thirty boxes at 1 to 4 points each make 30 to 120.
			Assert.InRange(boxScore, 30, 120);
			Assert.Equal("Play time:2", text(Resource.Id.txtResultTime));
			Assert.Equal("Time score:534", text(Resource.Id.txtResultTimeScore));
			Assert.Equal("Total score:" + (boxScore + 534), text(Resource.Id.txtResultScore));
			Assert.Equal("Best score:" + (boxScore + 534), text(Resource.Id.txtResultScoreBest));
			// The best score is kept under best_score followed by the mode, here 0.
			Assert.Equal((boxScore + 534).ToString(), setting("best_score0"));
			// Three more seconds leave the Timeout unchanged at 178, so the ended game makes no
			// more checks.
			SystemClock.Advance(3000);
			Assert.Equal("Timeout:178", text(Resource.Id.txtTime));

			// The settings survive this restart, so the earlier best is still there to be
			// compared.
			start();
			tap(Resource.Id.btnStartMode1);
			drop(car());
			SystemClock.Advance(1000);
			Assert.Equal("Total score:0", text(Resource.Id.txtResultScore));
			Assert.Equal("Best score:" + (boxScore + 534), text(Resource.Id.txtResultScoreBest));
			// A game in mode 0 leaves the best score of mode 1 unwritten.
			Assert.Equal("", setting("best_score1"));
		}

		[Fact]
		public void GameOver_CarFallenGetsNoTimeScoreAndAHigherTotalReplacesTheBest()
		{
			start("Ann");
			// A stored best of 0 means any positive total replaces it.
			PreferenceManager.GetDefaultSharedPreferences(mActivity).Edit().PutString("best_score1", "0").Commit();
			tap(Resource.Id.btnStartMode2);
			drop(boxes()[0]);
			drop(car());
			SystemClock.Advance(1000);
			Assert.True(shown(Resource.Id.gameOver));
			Assert.Equal("Time score:0", text(Resource.Id.txtResultTimeScore));
			string total = text(Resource.Id.txtResultScore).Split(':')[1];
			// With no time score, the total equals the box score shown during play.
			Assert.Equal(text(Resource.Id.txtScore).Split(':')[1], total);
			Assert.Equal(total, setting("best_score1"));
		}

		[Fact]
		public void GameOver_TimeoutEndsTheGameAndALowerTotalKeepsTheBest()
		{
			start("Ann");
			// A stored best of 7 is above the total of this game, in which no box falls, so the
			// best must stay.
			PreferenceManager.GetDefaultSharedPreferences(mActivity).Edit().PutString("best_score1", "7").Commit();
			tap(Resource.Id.btnStartMode2);
			// Mode 2 starts at Timeout:89; the game is still running after 88 s and has ended once
			// a further second has passed, with a play time of 90.
			SystemClock.Advance(88000);
			Assert.False(shown(Resource.Id.gameOver));
			SystemClock.Advance(1000);
			Assert.True(shown(Resource.Id.gameOver));
			Assert.Equal("Play time:90", text(Resource.Id.txtResultTime));
			Assert.Equal("Time score:0", text(Resource.Id.txtResultTimeScore));
			Assert.Equal("Best score:7", text(Resource.Id.txtResultScoreBest));
			Assert.Equal("7", setting("best_score1"));
		}

		[Fact]
		public void Finish_CarAtTheLastPlatformEndsTheGameWithTheTimeScore()
		{
			start("Ann");
			tap(Resource.Id.btnStartMode1);
			// This point stands for the last platform and ends the game at the next check.
			car().setPosition(new Vector3(0, 10, 450));
			SystemClock.Advance(1000);
			Assert.True(shown(Resource.Id.gameOver));
			Assert.Equal("Time score:534", text(Resource.Id.txtResultTimeScore));
			Assert.Equal("Total score:534", text(Resource.Id.txtResultScore));
			Assert.Equal("534", setting("best_score0"));
		}

		[Fact]
		public void Exit_ReturnsToTheMenuAndStopsTheGame()
		{
			start("Ann");
			tap(Resource.Id.btnStartMode1);
			tap(Resource.Id.btnExit);
			Assert.True(shown(Resource.Id.btnStartMode1));
			Assert.Null(Application.getScene());

			// The left game's checks stop: none reaches the next game's screen.
			SystemClock.Advance(500);
			// The new game starts 500 ms after Exit, and 500 ms later its own first check is not
			// yet due, so any change to the Timeout could only come from the old game's timer.
			tap(Resource.Id.btnStartMode1);
			SystemClock.Advance(500);
			Assert.Equal("Timeout:179", text(Resource.Id.txtTime));
		}
	}
}
