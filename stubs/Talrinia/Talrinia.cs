// Stand-in for the Talrinia engine: the gescript API that CarBox builds its scene with, and Talrinia.TalriNiaView.
// There is no renderer and no physics: objects keep the position their descriptor gives until the host's driver
// (the example or a test) moves them, standing in for what physics would do; nothing is drawn.
using System.Collections.Generic;
using Android.Content;

namespace gescript
{
	public class Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public class Vector4
	{
		public float x, y, z, w;

		public Vector4(float x, float y, float z, float w)
		{
			this.x = x;
			this.y = y;
			this.z = z;
			this.w = w;
		}
	}

	public class MoveableDescriptor
	{
		public string name;
		public float[] position;
		public float[] scale;
	}

	// An object of the scene, listed in its scene's mObjects.
	public class Moveable
	{
		public readonly string mName;
		Vector3 mPosition;

		public Moveable(PhysicsScene scene, MoveableDescriptor d)
		{
			mName = d.name;
			mPosition = new Vector3(d.position[0], d.position[1], d.position[2]);
			scene.mObjects.Add(this);
		}

		public Vector3 Position() { return mPosition; }

		public void setPosition(Vector3 p) { mPosition = p; }
	}

	public class Mesh
	{
		public class MeshDescriptor
		{
			public MoveableDescriptor mMoveableDescriptor;
			public string file_name;
			public string shader;
		}

		public class RigidDescriptor
		{
			public MeshDescriptor mMeshDescriptor = new MeshDescriptor();
			public float mMass;
			public float[] mInertia;
			public float[] mOffset;
			public float[] mHull;
		}
	}

	public class Camera
	{
		public class CameraDescriptor
		{
			public MoveableDescriptor mMoveableDescriptor;
			public float[] mTarget;
			public float[] mUp;
			public float mFarPlane;
		}
	}

	public class RigidBox : Moveable
	{
		public class RigidBoxDescriptor
		{
			public Mesh.RigidDescriptor mRigidDescriptor;
			public float[] bbox;
		}

		public RigidBox(PhysicsScene scene, RigidBoxDescriptor d) : base(scene, d.mRigidDescriptor.mMeshDescriptor.mMoveableDescriptor) {}

		public void Rotate(Vector3 r) {}

		public void setColor(Vector4 c) {}
	}

	// The player's car: it keeps the drive and steer command it was last given.
	public class VehiclePlayer : Moveable
	{
		public class CarDescriptor
		{
			public Mesh.MeshDescriptor mMeshDescriptor;
			public float[] w1, w2, w3, w4;
			public string wheel_mesh;
		}

		public string mDrive = "none";
		public string mSteer = "none";

		public VehiclePlayer(PhysicsScene scene, CarDescriptor d) : base(scene, d.mMeshDescriptor.mMoveableDescriptor) {}

		// No camera projects here: the point on the screen is the car's own x and y.
		public Vector3 Project()
		{
			return new Vector3(Position().x, Position().y, 0);
		}

		public void onCarForward() { mDrive = "forward"; }
		public void onCarBackward() { mDrive = "backward"; }
		public void onCarNoDriveCommand() { mDrive = "none"; }
		public void onCarLeft() { mSteer = "left"; }
		public void onCarRight() { mSteer = "right"; }
		public void onCarNoControlCommand() { mSteer = "none"; }
	}

	// The scene made last is the one shown, until onDestroyXamarin drops it.
	public class PhysicsScene
	{
		public readonly List<Moveable> mObjects = new List<Moveable>();

		public PhysicsScene()
		{
			Application.mScene = this;
		}

		public void addCamera(Camera.CameraDescriptor d) { new Moveable(this, d.mMoveableDescriptor); }

		public void addLight(MoveableDescriptor d) { new Moveable(this, d); }

		public void addPerson(Mesh.RigidDescriptor d, string selectedShader) { new Moveable(this, d.mMeshDescriptor.mMoveableDescriptor); }

		public VehiclePlayer addVehiclePlayer(VehiclePlayer.CarDescriptor d, string selectedShader)
		{
			return new VehiclePlayer(this, d);
		}
	}

	public static class Application
	{
		internal static PhysicsScene mScene;

		public static PhysicsScene getScene() { return mScene; }

		// Nothing is drawn: no frames and no faces.
		public static int getFPS() { return 0; }
		public static int getFaces() { return 0; }

		public static void onDestroyXamarin() { mScene = null; }
	}
}

namespace Talrinia
{
	// The engine's GL view: here a plain view with nothing drawn in it.
	public class TalriNiaView : Android.Views.View
	{
		public TalriNiaView(Context context) : base(context) {}
	}
}
