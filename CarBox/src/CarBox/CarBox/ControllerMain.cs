/*
 * Runs one round of the driving game: it builds a physics scene with a camera, the player's
 * vehicle, a row of platforms and coloured boxes on them, then wires the touch buttons to drive
 * and steer commands and attaches the OpenGL view. A BoxTimer fires about once a second and calls
 * checkBoxes. checkBoxes drops boxes that have fallen below y = -5, adds their points to the
 * score, counts the remaining time down by one and refreshes the HUD. While it returns true the
 * timer restarts itself; on game over it shows the final scores and stores a best score per mode.
 * MainActivity calls stop before it replaces this screen.
 */
using System;
using Talrinia;
using gescript;
using Android.App;
using Android.Widget;
using Android.Content;
using Android.Views;
using Android.OS;
using System.Collections.Generic;
using Android.Animation;


namespace Carbox
{	
	class ControllerMain
	{ 
		/// <summary>
		/// Created in loadMap; every camera, light, vehicle and box is added to it.
		/// </summary>
		CarBoxScene mScene;
		VehiclePlayer mVehiclePlayer;
		/// <summary>
		/// Boxes still in play; checkBoxes removes fallen ones, and an empty list ends the game.
		/// </summary>
		List<CarBox> mBoxes;
		MainActivity mMainActivity;
		int mScore;
		/// <summary>
		/// Remaining time in timer ticks, started from playTime and decremented once per checkBoxes
		/// call.
		/// </summary>
		int mTime;
		BoxTimer mBoxTimer;
		/// <summary>
		/// Z of the last platform placed by loadMap; the player reaching it ends the game.
		/// </summary>
		float finish = 0.0f;

		/// <summary>
		/// Adds an animated skeletal mesh with mass 0 and a 0.3 hull at pos, as a person rather
		/// than a box.
		/// </summary>
		void newRigidMesh(Vector3 pos) {
			var r = new gescript.Mesh.RigidDescriptor();
			r.mMeshDescriptor.mMoveableDescriptor = new gescript.MoveableDescriptor();

			r.mMeshDescriptor.mMoveableDescriptor.name = "anim";
			r.mMeshDescriptor.mMoveableDescriptor.position = new float[]{ pos.x, pos.y, pos.z};
			r.mMeshDescriptor.mMoveableDescriptor.scale = new float[]{ 1, 1, 1};

			r.mMeshDescriptor.file_name = "nightwinganim.glrd";

			r.mMeshDescriptor.shader = "skeletal";

			r.mMass = 0;
			r.mInertia = new float[]{ 0, 0, 0};
			r.mOffset = new float[]{ 
				1, 0, 0, 0,
				0, 1, 0, 0,
				0, 0, 1, 0,
				0, 0, 0, 1
			};
			r.mHull = new float[]{ 0.3f,0.3f,0.3f};

			mScene.addPerson (r, "skeletal_selected");
		}

		/// <summary>
		/// Per-type box settings; mColor tints the box and mPoints is awarded when a box of this
		/// type falls off.
		/// </summary>
		class BoxDescriptor {
			float mMass;
			public Vector4 mColor;
			public int mPoints;

			public BoxDescriptor(float mass, Vector4 color, int p) {
				mMass = mass;
				mColor = color;
				mPoints = p;
			}
		}

		/// <summary>
		/// Fills the nested descriptors with the same box size for both hull and bbox, creates a
		/// CarBox through the scene, then applies rot. Mass 0 with zero inertia is used for the
		/// static platforms.
		/// </summary>
		CarBox newRigidBox(Vector3 pos, Vector3 rot, Vector3 box, float mass, float[] inertia, string shader, BoxDescriptor bd) {
			var r = new RigidBox.RigidBoxDescriptor ();
			r.mRigidDescriptor = new gescript.Mesh.RigidDescriptor ();
			r.mRigidDescriptor.mMeshDescriptor.mMoveableDescriptor = new gescript.MoveableDescriptor();

			r.mRigidDescriptor.mMeshDescriptor.mMoveableDescriptor.name = "box";
			r.mRigidDescriptor.mMeshDescriptor.mMoveableDescriptor.position = new float[]{ pos.x, pos.y, pos.z};
			r.mRigidDescriptor.mMeshDescriptor.mMoveableDescriptor.scale = new float[]{ 1, 1, 1};
			r.mRigidDescriptor.mMeshDescriptor.shader = shader;

			r.mRigidDescriptor.mMass = mass;
			r.mRigidDescriptor.mInertia = inertia;
			r.mRigidDescriptor.mOffset = new float[]{ 
				1, 0, 0, 0,
				0, 1, 0, 0,
				0, 0, 1, 0,
				0, 0, 0, 1
			};
			r.mRigidDescriptor.mHull = new float[]{ box.x,box.y,box.z };
			r.bbox = new float[] {box.x, box.y, box.z};

			CarBox b = mScene.addCarBox (bd, r);
			b.Rotate (rot);
			return b;
		}

		/// <summary>
		/// Returns false once the game is over, which stops BoxTimer from restarting.
		/// </summary>
		public bool checkBoxes() {
			List<CarBox> d = new List<CarBox> ();

			int p = 0;

			// A box counts as scored once its y drops below -5, the same threshold used for the
			// player falling.
			foreach(CarBox a in mBoxes) 
				if (a.Position ().y < -5.0f) {
					p += a.mBoxDescriptor.mPoints;
					d.Add (a);
				}

			// Removal happens in a second pass because changing a List during its own foreach
			// throws.
			foreach (CarBox a in d)
				mBoxes.Remove (a);

			// One tick per call; the constructor's immediate call means mode 0 first shows 179,
			// not 180.
			mTime--;

			var content = mMainActivity.FindViewById<FrameLayout>(Resource.Id.content_frame);
			var scorePoints = mMainActivity.FindViewById<TextView>(Resource.Id.scorePoints);

			if (p > 0) {
				mScore += p;

				// The "+points" label is placed at the x and y of the player's projected position.
				var pp = mVehiclePlayer.Project ();

				Routines.setFrameLeft (content, Resource.Id.scorePoints, (int)(pp.x));
				Routines.setFrameTop (content, Resource.Id.scorePoints, (int)(pp.y));
				Routines.setText (content, Resource.Id.scorePoints, "+" + p.ToString());
				Routines.setVisible (content, Resource.Id.scorePoints, ViewStates.Visible);

				// With a single value the animator runs from the current translationY to -50.
				ObjectAnimator animationTranslation = ObjectAnimator.OfFloat(scorePoints, "translationY", -50);
				animationTranslation.SetDuration(700);

				ObjectAnimator animationAlpha = ObjectAnimator.OfFloat(scorePoints, "alpha", 1f, 0f);
				animationAlpha.SetDuration(700);

				AnimatorSet animatorSet = new AnimatorSet ();
				// Before() makes the 700 ms rise finish before the 700 ms fade starts, so the
				// label lasts 1.4 s.
				animatorSet.Play(animationTranslation).Before(animationAlpha);
				animatorSet.Start ();				
			}

			Routines.setText (content, Resource.Id.txtScore, "Score:" + mScore.ToString());
			Routines.setText (content, Resource.Id.txtTime, "Timeout:" + mTime.ToString());

			//Game over
			if (mBoxes.Count < 1 || mTime == 0 || mVehiclePlayer.Position ().y < -5.0f || mVehiclePlayer.Position ().z >= finish) {	
				Routines.setVisible (content, Resource.Id.gameOver, ViewStates.Visible);

				//Final scores
				//Time score
				int tscore = 0;
				// The time bonus is paid only if the player has not fallen: 40 ticks left gives
				// 120.
				if (mVehiclePlayer.Position ().y > -5.0f) 
					tscore = mTime*3;
				int score = mScore + tscore;
				int best_score = 0;
				// The key includes the mode, so modes 0 and 1 keep separate best scores; an empty
				// string means none was saved.
				string bscore = Routines.getSetting ("best_score" + mMainActivity.getMode(), mMainActivity);
				if (bscore.Length > 0)
					best_score = Convert.ToInt32 (bscore);				
				// The setting is rewritten only when the new total is strictly higher.
				if (best_score < score) {
					best_score = score;
					Routines.setSetting ("best_score" + mMainActivity.getMode(), score.ToString(), mMainActivity);
				} 
			
				// Elapsed ticks: in mode 1, 90 - 30 = 60.
				Routines.setText (content, Resource.Id.txtResultTime, "Play time:"+ (playTime-mTime).ToString());
				Routines.setText (content, Resource.Id.txtResultTimeScore, "Time score:"+ tscore.ToString());			
				Routines.setText (content, Resource.Id.txtResultPoints, "Box score:"+ mScore.ToString());			
				Routines.setText (content, Resource.Id.txtResultScore, "Total score:"+ score.ToString());	
				Routines.setText (content, Resource.Id.txtResultScoreBest, "Best score:"+ best_score.ToString());	
				return false;
			}

			return true;
		}

		/// <summary>
		/// Overwritten in loadMap from the mode before mTime is set.
		/// </summary>
		int playTime = 180;

		/// <summary>
		/// Needs mMainActivity and mBoxes set first, because it reads the mode and fills the box
		/// list.
		/// </summary>
		void loadMap() {
			//Create our scene
			mScene = new CarBoxScene ();

			//Create camera
			gescript.Camera.CameraDescriptor d;
			d = new gescript.Camera.CameraDescriptor ();
			d.mMoveableDescriptor = new MoveableDescriptor ();
			d.mMoveableDescriptor.name = "cam1";
			d.mMoveableDescriptor.position = new float[] { 0f, 30.0f, 50.0f };
			d.mTarget = new float [] { 0.0f, 0.0f, 0.0f };
			d.mUp = new float[] { 0f, 1f, 0.0f };
			d.mFarPlane = 1000.0f;
			mScene.addCamera (d);

			//Create player car
			gescript.VehiclePlayer.CarDescriptor vd;
			vd = new gescript.VehiclePlayer.CarDescriptor ();
			vd.mMeshDescriptor = new gescript.Mesh.MeshDescriptor ();
			vd.mMeshDescriptor.mMoveableDescriptor = new gescript.MoveableDescriptor ();
			vd.mMeshDescriptor.mMoveableDescriptor.name = "player_veh";
			vd.mMeshDescriptor.mMoveableDescriptor.position = new float[] { 0f, 10f, 0.0f };
			vd.mMeshDescriptor.mMoveableDescriptor.scale = new float[] { 1f, 1f, 1f };
			vd.mMeshDescriptor.file_name = "Jeep_rigged.glrd";
			vd.mMeshDescriptor.shader = "perpixel_light";
			vd.w1 = new float[] { 0.0f, -0.0f, -0.1f };
			vd.w2 = new float[] { 0.0f, -0.0f, -0.1f };
			vd.w3 = new float[] { 0.0f, -0.0f, 0.3f };
			vd.w4 = new float[] { 0.0f, -0.0f, 0.3f };
			vd.wheel_mesh = "wheel.glrd";
			mVehiclePlayer = mScene.addVehiclePlayer (vd,"perpixel_light_selected");

			//BoxDescriptor 
			BoxDescriptor[] bd = new BoxDescriptor[] {
				new BoxDescriptor(1.0f, new Vector4(0.0f, 0.5f, 0.0f, 1.0f), 1),
				new BoxDescriptor(5.0f, new Vector4(0.7f, 0.3f, 0.5f, 1.0f), 2),
				new BoxDescriptor(10.0f, new Vector4(0.0f, 0.0f, 0.5f, 1.0f), 3),
				new BoxDescriptor(20.0f, new Vector4(0.5f, 0.0f, 0.0f, 1.0f), 4),
			};

			// Mode 0 gets 180 ticks and any other mode gets 90.
			playTime = mMainActivity.getMode () == 0 ? 180 : 90;
			mTime = playTime;

			// Ten platforms, 50 by 5 by 50 each, laid out along z at i*50.
			int n = 10;
			float width = 50;
			float depth = 5;
			var r = new System.Random ();
			for (int i = 0; i < n; i++) {
				int maxRotation = 7;
				// Mode 0 keeps the platforms flat and in line; other modes add integer tilts of
				// 0..6 and -7..6, because Random.Next excludes the upper bound.
				float ry = mMainActivity.getMode () == 0 ? 0 : r.Next (0, maxRotation);
				float rz = mMainActivity.getMode () == 0 ? 0 : r.Next (-maxRotation, maxRotation);
				float rx = mMainActivity.getMode () == 0 ? 0 : r.Next (-maxRotation, maxRotation);

				// Platform offsets range over -15..14 on x and z.
				float xpos = mMainActivity.getMode () == 0 ? 0 : r.Next (-15, 15);
				float ypos = 0;
				float zpos = mMainActivity.getMode () == 0 ? 0 : r.Next (-15, 15);

				float[] inertia = new float[] {
					0,
					0,
					0,
				};
					
				// Platforms use bd[0] only for colour; they are not added to mBoxes, so they never
				// score.
				newRigidBox (new Vector3 (xpos, ypos, i*(width)+zpos),new Vector3 (ry,rz,rx), new Vector3 (width,depth,width), 0, inertia,"perpixel_light",bd[0]);
				// Ends as the last platform's z: 9*50 = 450 in mode 0.
				finish = i*(width) + zpos;

				// Three boxes per platform, so 30 boxes in total.
				int k = 3;
				for (int j = 0; j < k; j++) {
					float mass = 1; 

					int xpos1 = r.Next(-15, 15);
					float ypos1 = depth;
					// The type is picked uniformly from the four descriptors.
					int boxType = r.Next(0, bd.Length);
					inertia = new float[] {
						1,
						1,
						1
					};
					// Boxes are spread over the platform's z span: for i = 0 and zpos = 0 they sit
					// at -25, about -8.33 and about 8.33. Each edge is 50/3/3/3, about 1.85, in
					// float division.
					CarBox cb = newRigidBox (new Vector3 (xpos1+xpos, ypos1+ypos, i*(width)-width/2.0f+(j*width/k)+zpos),new Vector3 (ry,rz,rx), new Vector3 (width/k/k/k, width/k/k/k, width/k/k/k), mass, inertia,"phong_light",bd[boxType]);
					mBoxes.Add (cb);
				}

				MoveableDescriptor md;
				md = new MoveableDescriptor ();
				md.name = "mLight";
				// Placed 300 high over the middle of the track: 50*10/2 = 250 on z.
				md.position = new float[] { 0.0f, 300f, width*n/2.0f};
				mScene.addLight(md);
			}
		}

		/// <summary>
		/// On Down a button shows pressed and sends its command; on Up, forward and back send
		/// onCarNoDriveCommand while left and right send onCarNoControlCommand. Drive and steering
		/// are therefore released independently, and other touch actions are ignored.
		/// </summary>
		void setLogic(FrameLayout content) {
			Button btnLeft = content.FindViewById<Button> (Resource.Id.btnLeft);
			Button btnRight = content.FindViewById<Button> (Resource.Id.btnRight);
			Button btnFwd = content.FindViewById<Button> (Resource.Id.btnFwd);
			Button btnBwd = content.FindViewById<Button> (Resource.Id.btnBwd);

			btnFwd.Touch += (sender, ar) => {
				MotionEvent me = ar.Event;

				switch(me.Action){
				case MotionEventActions.Up:
					{
						btnFwd.Pressed = false;
						mVehiclePlayer.onCarNoDriveCommand ();
					}
					break;
				
				case MotionEventActions.Down:
					{
						btnFwd.Pressed = true;
						mVehiclePlayer.onCarForward ();
						break;
					}	
				}		
			};

			btnBwd.Touch += (sender, ar) => {
				MotionEvent me = ar.Event;

				switch(me.Action){
				case MotionEventActions.Up:
					{
						btnBwd.Pressed = false;
						mVehiclePlayer.onCarNoDriveCommand ();
					}
					break;

				case MotionEventActions.Down:
					{
						btnBwd.Pressed = true;
						mVehiclePlayer.onCarBackward ();
						break;
					}	
				}
			};

			btnRight.Touch += (sender, ar) => {
				MotionEvent me = ar.Event;

				switch(me.Action){
				case MotionEventActions.Up:
					{
						btnRight.Pressed = false;
						mVehiclePlayer.onCarNoControlCommand ();
					}
					break;

				case MotionEventActions.Down:
					{
						btnRight.Pressed = true;
						mVehiclePlayer.onCarRight ();
						break;
					}	
				}
			};

			btnLeft.Touch += (sender, ar) => {
				MotionEvent me = ar.Event;

				switch(me.Action){
				case MotionEventActions.Up:
					{
						btnLeft.Pressed = false;
						mVehiclePlayer.onCarNoControlCommand ();
					}
					break;

				case MotionEventActions.Down:
					{
						btnLeft.Pressed = true;
						mVehiclePlayer.onCarLeft ();
						break;
					}	
				}
			};

			//Exit button
			var btnExit = content.FindViewById<FrameLayout>(Resource.Id.btnExit);
			// Switching to kMenu makes MainActivity stop this controller's timer and rebuild the
			// content frame.
			btnExit.Touch += (sender, ar ) => {
				MotionEvent me = ar.Event;
	
				switch(me.Action){
				case MotionEventActions.Up:
					{
						btnExit.Pressed = false;
						ModelUI.Instance.setViewState(ModelUI.UIState.kMenu);
					}
					break;

				case MotionEventActions.Down:
					{
						btnExit.Pressed = true;	
						break;
					}	
				}
			};
		}

		/// <summary>
		/// Scene subclass whose factory gives each box its BoxDescriptor.
		/// </summary>
		class CarBoxScene: PhysicsScene 
		{
			public CarBox addCarBox(BoxDescriptor d, RigidBox.RigidBoxDescriptor rd) 
			{
				return new CarBox (this, d, rd);
			}
		}

		// A simple CountDownTimer to repeatedly update the display
		class BoxTimer : CountDownTimer
		{
			private ControllerMain mController;

			public BoxTimer (ControllerMain c, long millisInFuture, long countDownInterval) 
				: base(millisInFuture, countDownInterval)
			{
				mController = c;
			}

			/// <summary>
			/// Each countdown is a single 1000 ms period; restarting it after a successful check
			/// turns it into a repeating one-second loop.
			/// </summary>
			public override void OnFinish ()
			{
				if (mController.checkBoxes())
					Start ();
			}

			public override void OnTick (long millisUntilFinished)
			{

			}
		}


		class CarBox: RigidBox 
		{
			public BoxDescriptor mBoxDescriptor;

			public CarBox(PhysicsScene scene, BoxDescriptor d, RigidBoxDescriptor rd)
				: base (scene, rd) 
			{
				mBoxDescriptor = d;
				// The colour is applied once, at construction, from the descriptor.
				setColor (d.mColor);
			}

		}


		/// <summary>
		/// Order matters: the scene and box list exist before the layout is inflated, and setLogic
		/// needs the inflated buttons.
		/// </summary>
		public ControllerMain (MainActivity a) {
			mMainActivity = a;
			mScore = 0;
			mBoxes = new List<CarBox> ();
			var content = a.FindViewById<FrameLayout> (Resource.Id.content_frame);

			//Fill our scene witg objects
			loadMap ();

			//Layout
			a.InflateUI (Resource.Layout.game, content);
			setLogic (content);

			//OpenGL
			var glLayout = mMainActivity.FindViewById<FrameLayout> (Resource.Id.glLayout);
			TalriNiaView mView = new TalriNiaView(mMainActivity);
			glLayout.AddView (mView);

			//Timer for checking boxmovements
			mBoxTimer = new BoxTimer (this, 1000, 1000);
			mBoxTimer.Start ();
			// Runs once at once to fill the HUD; this also spends one tick.
			checkBoxes ();
		}

		/// <summary>
		/// Without this the timer would keep calling checkBoxes after the screen is replaced.
		/// </summary>
		public void stop() {
			mBoxTimer.Cancel ();
		}
	}
}
