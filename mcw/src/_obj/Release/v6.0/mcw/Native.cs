/*
 * Exposes the static methods and the static boolean field of the Java class talrinia/Native to
 * managed code through JNI. It also lets the nested ResourcesLoadedEvent callback interface pass
 * between Java and managed code in both directions. Every static wrapper takes the same path:
 * resolve the class through class_ref, look up the field or method ID once and cache it in a
 * static IntPtr, then make the JNI call and return its int result unchanged. Wrappers with
 * arguments first pack them into a stack-allocated JValue array in signature order. The nested
 * invoker wraps a Java implementation of the interface, and its static n_ handlers let Java call a
 * managed implementation. This side imposes no order among the calls.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Talrinia {
	/// <summary>
	/// With DoNotGenerateAcw=true the build emits no Java wrapper class for this type; calls go to
	/// the existing Java class registered as talrinia/Native.
	/// </summary>
	[global::Android.Runtime.Register ("talrinia/Native", DoNotGenerateAcw=true)]
	public class Native : global::Java.Lang.Object {
		/// <summary>
		/// Cached JNI field ID, where zero means not yet looked up. The getter and setter share it,
		/// so the lookup by name and "Z" (the JNI boolean signature) normally happens once.
		/// </summary>
		static IntPtr mResourcesLoaded_jfieldId;
		[global::Android.Runtime.Register ("mResourcesLoaded")]
		public static bool MResourcesLoaded {
			get {
				if (mResourcesLoaded_jfieldId == IntPtr.Zero)
					mResourcesLoaded_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mResourcesLoaded", "Z");
				return JNIEnv.GetStaticBooleanField (class_ref, mResourcesLoaded_jfieldId);
			}
			set {
				if (mResourcesLoaded_jfieldId == IntPtr.Zero)
					mResourcesLoaded_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "mResourcesLoaded", "Z");
				JNIEnv.SetStaticField (class_ref, mResourcesLoaded_jfieldId, value);
			}
		}

		/// <summary>
		/// Filled in through the ref parameter of FindClass, so later reads of class_ref reuse the
		/// stored handle instead of looking the class up by name again.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("talrinia/Native", ref java_class_handle);
			}
		}

		/// <summary>
		/// Together with ThresholdType, reports talrinia/Native and Native to the Java.Lang.Object
		/// base as this wrapper's own class pair.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (Native); }
		}

		/// <summary>
		/// Binds to an existing Java object. The transfer value tells the base whether this wrapper
		/// takes over the reference passed in.
		/// </summary>
		protected Native (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Native () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound to this wrapper, so a second
			// Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// A managed subclass maps to its own Java class, so its instance is built from
				// GetType() and the "()V" signature. Using talrinia/Native's cached constructor ID
				// here would create a plain Native and lose the subclass.
				if (GetType () != typeof (Native)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "()V"),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "()V");
					return;
				}

				// Only the exact Native type reaches this point. The no-argument constructor ID is
				// cached, and SetHandle takes ownership of the returned local reference.
				if (id_ctor == IntPtr.Zero)
					id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
			} finally {
			}
		}

		/// <summary>
		/// Every static wrapper caches its method ID on the first call. "()I" is the JNI signature
		/// for no arguments and an int result, and the int is returned without inspection.
		/// </summary>
		static IntPtr id_onBackPressed;
		[global::Android.Runtime.Register ("onBackPressed", "()I", "")]
		public static unsafe int OnBackPressed ()
		{
			if (id_onBackPressed == IntPtr.Zero)
				id_onBackPressed = JNIEnv.GetStaticMethodID (class_ref, "onBackPressed", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_onBackPressed);
			} finally {
			}
		}

		/// <summary>
		/// The onCar* wrappers have the same shape as OnBackPressed and differ only in the Java
		/// method name and cached ID.
		/// </summary>
		static IntPtr id_onCarBackward;
		[global::Android.Runtime.Register ("onCarBackward", "()I", "")]
		public static unsafe int OnCarBackward ()
		{
			if (id_onCarBackward == IntPtr.Zero)
				id_onCarBackward = JNIEnv.GetStaticMethodID (class_ref, "onCarBackward", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_onCarBackward);
			} finally {
			}
		}

		static IntPtr id_onCarForward;
		[global::Android.Runtime.Register ("onCarForward", "()I", "")]
		public static unsafe int OnCarForward ()
		{
			if (id_onCarForward == IntPtr.Zero)
				id_onCarForward = JNIEnv.GetStaticMethodID (class_ref, "onCarForward", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_onCarForward);
			} finally {
			}
		}

		static IntPtr id_onCarLeft;
		[global::Android.Runtime.Register ("onCarLeft", "()I", "")]
		public static unsafe int OnCarLeft ()
		{
			if (id_onCarLeft == IntPtr.Zero)
				id_onCarLeft = JNIEnv.GetStaticMethodID (class_ref, "onCarLeft", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_onCarLeft);
			} finally {
			}
		}

		static IntPtr id_onCarNoCommand;
		[global::Android.Runtime.Register ("onCarNoCommand", "()I", "")]
		public static unsafe int OnCarNoCommand ()
		{
			if (id_onCarNoCommand == IntPtr.Zero)
				id_onCarNoCommand = JNIEnv.GetStaticMethodID (class_ref, "onCarNoCommand", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_onCarNoCommand);
			} finally {
			}
		}

		static IntPtr id_onCarRight;
		[global::Android.Runtime.Register ("onCarRight", "()I", "")]
		public static unsafe int OnCarRight ()
		{
			if (id_onCarRight == IntPtr.Zero)
				id_onCarRight = JNIEnv.GetStaticMethodID (class_ref, "onCarRight", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_onCarRight);
			} finally {
			}
		}

		/// <summary>
		/// The AssetManager goes to Java as its handle inside a JValue. Because the one-slot array
		/// is stackalloc'd, it lives only for this call and needs no freeing.
		/// </summary>
		static IntPtr id_onCreate_Landroid_content_res_AssetManager_;
		[global::Android.Runtime.Register ("onCreate", "(Landroid/content/res/AssetManager;)I", "")]
		public static unsafe int OnCreate (global::Android.Content.Res.AssetManager p0)
		{
			if (id_onCreate_Landroid_content_res_AssetManager_ == IntPtr.Zero)
				id_onCreate_Landroid_content_res_AssetManager_ = JNIEnv.GetStaticMethodID (class_ref, "onCreate", "(Landroid/content/res/AssetManager;)I");
			try {
				 JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_onCreate_Landroid_content_res_AssetManager_, __args);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_onDestroy;
		[global::Android.Runtime.Register ("onDestroy", "()I", "")]
		public static unsafe int OnDestroy ()
		{
			if (id_onDestroy == IntPtr.Zero)
				id_onDestroy = JNIEnv.GetStaticMethodID (class_ref, "onDestroy", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_onDestroy);
			} finally {
			}
		}

		/// <summary>
		/// Each call crosses JNI exactly once. The cached ID means repeated calls skip the method
		/// lookup and pay only for the call itself.
		/// </summary>
		static IntPtr id_onDrawFrame;
		[global::Android.Runtime.Register ("onDrawFrame", "()I", "")]
		public static unsafe int OnDrawFrame ()
		{
			if (id_onDrawFrame == IntPtr.Zero)
				id_onDrawFrame = JNIEnv.GetStaticMethodID (class_ref, "onDrawFrame", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_onDrawFrame);
			} finally {
			}
		}

		/// <summary>
		/// Same argument path as OnCreate. This wrapper itself neither reads MResourcesLoaded nor
		/// calls the listener passed to SetResourcesLoadedEvent.
		/// </summary>
		static IntPtr id_onLoadResources_Landroid_content_res_AssetManager_;
		[global::Android.Runtime.Register ("onLoadResources", "(Landroid/content/res/AssetManager;)I", "")]
		public static unsafe int OnLoadResources (global::Android.Content.Res.AssetManager p0)
		{
			if (id_onLoadResources_Landroid_content_res_AssetManager_ == IntPtr.Zero)
				id_onLoadResources_Landroid_content_res_AssetManager_ = JNIEnv.GetStaticMethodID (class_ref, "onLoadResources", "(Landroid/content/res/AssetManager;)I");
			try {
				 JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_onLoadResources_Landroid_content_res_AssetManager_, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// The lifecycle wrappers from OnPause to OnStop follow the no-argument pattern. Each one
		/// calls only its own Java method and keeps no state beyond its ID.
		/// </summary>
		static IntPtr id_onPause;
		[global::Android.Runtime.Register ("onPause", "()I", "")]
		public static unsafe int OnPause ()
		{
			if (id_onPause == IntPtr.Zero)
				id_onPause = JNIEnv.GetStaticMethodID (class_ref, "onPause", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_onPause);
			} finally {
			}
		}

		static IntPtr id_onRestart;
		[global::Android.Runtime.Register ("onRestart", "()I", "")]
		public static unsafe int OnRestart ()
		{
			if (id_onRestart == IntPtr.Zero)
				id_onRestart = JNIEnv.GetStaticMethodID (class_ref, "onRestart", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_onRestart);
			} finally {
			}
		}

		static IntPtr id_onResume;
		[global::Android.Runtime.Register ("onResume", "()I", "")]
		public static unsafe int OnResume ()
		{
			if (id_onResume == IntPtr.Zero)
				id_onResume = JNIEnv.GetStaticMethodID (class_ref, "onResume", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_onResume);
			} finally {
			}
		}

		static IntPtr id_onStart;
		[global::Android.Runtime.Register ("onStart", "()I", "")]
		public static unsafe int OnStart ()
		{
			if (id_onStart == IntPtr.Zero)
				id_onStart = JNIEnv.GetStaticMethodID (class_ref, "onStart", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_onStart);
			} finally {
			}
		}

		static IntPtr id_onStop;
		[global::Android.Runtime.Register ("onStop", "()I", "")]
		public static unsafe int OnStop ()
		{
			if (id_onStop == IntPtr.Zero)
				id_onStop = JNIEnv.GetStaticMethodID (class_ref, "onStop", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_onStop);
			} finally {
			}
		}

		/// <summary>
		/// "(II)I" takes two ints in order, so p0 must stay in slot 0 and p1 in slot 1; swapping
		/// the slots would swap the values Java receives.
		/// </summary>
		static IntPtr id_onSurfaceChanged_II;
		[global::Android.Runtime.Register ("onSurfaceChanged", "(II)I", "")]
		public static unsafe int OnSurfaceChanged (int p0, int p1)
		{
			if (id_onSurfaceChanged_II == IntPtr.Zero)
				id_onSurfaceChanged_II = JNIEnv.GetStaticMethodID (class_ref, "onSurfaceChanged", "(II)I");
			try {
				 JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_onSurfaceChanged_II, __args);
				return __ret;
			} finally {
			}
		}

		static IntPtr id_onSurfaceCreated;
		[global::Android.Runtime.Register ("onSurfaceCreated", "()I", "")]
		public static unsafe int OnSurfaceCreated ()
		{
			if (id_onSurfaceCreated == IntPtr.Zero)
				id_onSurfaceCreated = JNIEnv.GetStaticMethodID (class_ref, "onSurfaceCreated", "()I");
			try {
				return JNIEnv.CallStaticIntMethod  (class_ref, id_onSurfaceCreated);
			} finally {
			}
		}

		/// <summary>
		/// "(FFI)I" takes two floats and then an int. Slots 0 to 2 follow that order, and the float
		/// JValue constructor keeps each float typed as F rather than widening it.
		/// </summary>
		static IntPtr id_onTouchDown_FFI;
		[global::Android.Runtime.Register ("onTouchDown", "(FFI)I", "")]
		public static unsafe int OnTouchDown (float p0, float p1, int p2)
		{
			if (id_onTouchDown_FFI == IntPtr.Zero)
				id_onTouchDown_FFI = JNIEnv.GetStaticMethodID (class_ref, "onTouchDown", "(FFI)I");
			try {
				 JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_onTouchDown_FFI, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Same argument layout and order as OnTouchDown, with only the Java method differing.
		/// </summary>
		static IntPtr id_onTouchMove_FFI;
		[global::Android.Runtime.Register ("onTouchMove", "(FFI)I", "")]
		public static unsafe int OnTouchMove (float p0, float p1, int p2)
		{
			if (id_onTouchMove_FFI == IntPtr.Zero)
				id_onTouchMove_FFI = JNIEnv.GetStaticMethodID (class_ref, "onTouchMove", "(FFI)I");
			try {
				 JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_onTouchMove_FFI, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Same layout again. The three touch wrappers keep separate ID fields because each looks
		/// up a different method name.
		/// </summary>
		static IntPtr id_onTouchUp_FFI;
		[global::Android.Runtime.Register ("onTouchUp", "(FFI)I", "")]
		public static unsafe int OnTouchUp (float p0, float p1, int p2)
		{
			if (id_onTouchUp_FFI == IntPtr.Zero)
				id_onTouchUp_FFI = JNIEnv.GetStaticMethodID (class_ref, "onTouchUp", "(FFI)I");
			try {
				 JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				int __ret = JNIEnv.CallStaticIntMethod  (class_ref, id_onTouchUp_FFI, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// p0 is an IJavaObject, so Java receives its Handle. The call has a void signature and so
		/// returns nothing.
		/// </summary>
		static IntPtr id_setResourcesLoadedEvent_Ltalrinia_Native_ResourcesLoadedEvent_;
		[global::Android.Runtime.Register ("setResourcesLoadedEvent", "(Ltalrinia/Native$ResourcesLoadedEvent;)V", "")]
		public static unsafe void SetResourcesLoadedEvent (global::Talrinia.Native.IResourcesLoadedEvent p0)
		{
			if (id_setResourcesLoadedEvent_Ltalrinia_Native_ResourcesLoadedEvent_ == IntPtr.Zero)
				id_setResourcesLoadedEvent_Ltalrinia_Native_ResourcesLoadedEvent_ = JNIEnv.GetStaticMethodID (class_ref, "setResourcesLoadedEvent", "(Ltalrinia/Native$ResourcesLoadedEvent;)V");
			try {
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallStaticVoidMethod  (class_ref, id_setResourcesLoadedEvent_Ltalrinia_Native_ResourcesLoadedEvent_, __args);
			} finally {
			}
		}

		/// <summary>
		/// Wraps a Java object that implements talrinia/Native$ResourcesLoadedEvent, so managed
		/// code can call it through IResourcesLoadedEvent. The interface's Register attribute names
		/// this type as the wrapper to use.
		/// </summary>
		[global::Android.Runtime.Register ("talrinia/Native$ResourcesLoadedEvent", DoNotGenerateAcw=true)]
		internal class IResourcesLoadedEventInvoker : global::Java.Lang.Object, IResourcesLoadedEvent {
			/// <summary>
			/// Global reference to the wrapped object's runtime class. Method IDs are looked up
			/// against it, and Dispose releases it.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Handle to the interface class, resolved when the invoker type is first initialized
			/// and read only by Validate.
			/// </summary>
			static IntPtr java_class_ref = JNIEnv.FindClass ("talrinia/Native$ResourcesLoadedEvent");

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (IResourcesLoadedEventInvoker); }
			}

			public static IResourcesLoadedEvent GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<IResourcesLoadedEvent> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base constructor call, before the handle is stored. A Java object of
			/// the wrong type is therefore rejected with InvalidCastException before any wrapper
			/// state exists.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "talrinia.Native.ResourcesLoadedEvent"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference before base disposal and zeroes the field, so a
			/// repeated Dispose does not delete it twice.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public IResourcesLoadedEventInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global one so it
				// stays valid beyond this call, and the local copy is deleted at once so it does
				// not occupy the local reference table.
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate cb_onResourcesLoaded;
#pragma warning disable 0169
			/// <summary>
			/// Creates the wrapped delegate once and then returns the cached one. The connector
			/// string on IResourcesLoadedEvent.OnResourcesLoaded names this getter as the source of
			/// the native callback.
			/// </summary>
			static Delegate GetOnResourcesLoadedHandler ()
			{
				if (cb_onResourcesLoaded == null)
					cb_onResourcesLoaded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnResourcesLoaded);
				return cb_onResourcesLoaded;
			}

			/// <summary>
			/// Runs when Java calls onResourcesLoaded on a managed implementation. It finds the
			/// managed object for native__this without taking ownership of the reference, then
			/// dispatches through the interface.
			/// </summary>
			static void n_OnResourcesLoaded (IntPtr jnienv, IntPtr native__this)
			{
				Native.IResourcesLoadedEvent __this = global::Java.Lang.Object.GetObject<Native.IResourcesLoadedEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.OnResourcesLoaded ();
			}
#pragma warning restore 0169

			/// <summary>
			/// Instance field rather than static, because the ID is looked up against this
			/// instance's own class_ref.
			/// </summary>
			IntPtr id_onResourcesLoaded;
			public unsafe void OnResourcesLoaded ()
			{
				if (id_onResourcesLoaded == IntPtr.Zero)
					id_onResourcesLoaded = JNIEnv.GetMethodID (class_ref, "onResourcesLoaded", "()V");
				JNIEnv.CallVoidMethod (Handle, id_onResourcesLoaded);
			}

			static Delegate cb_onResourcesLoadedException_Ljava_lang_Exception_;
#pragma warning disable 0169
			/// <summary>
			/// Same caching scheme as GetOnResourcesLoadedHandler, but for the single-argument
			/// exception callback.
			/// </summary>
			static Delegate GetOnResourcesLoadedException_Ljava_lang_Exception_Handler ()
			{
				if (cb_onResourcesLoadedException_Ljava_lang_Exception_ == null)
					cb_onResourcesLoadedException_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnResourcesLoadedException_Ljava_lang_Exception_);
				return cb_onResourcesLoadedException_Ljava_lang_Exception_;
			}

			/// <summary>
			/// Both the receiver and the exception are wrapped with DoNotTransfer, so neither
			/// managed object takes ownership of the JNI references passed in.
			/// </summary>
			static void n_OnResourcesLoadedException_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				Native.IResourcesLoadedEvent __this = global::Java.Lang.Object.GetObject<Native.IResourcesLoadedEvent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.OnResourcesLoadedException (p0);
			}
#pragma warning restore 0169

			IntPtr id_onResourcesLoadedException_Ljava_lang_Exception_;
			public unsafe void OnResourcesLoadedException (global::Java.Lang.Exception p0)
			{
				if (id_onResourcesLoadedException_Ljava_lang_Exception_ == IntPtr.Zero)
					id_onResourcesLoadedException_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "onResourcesLoadedException", "(Ljava/lang/Exception;)V");
				// The exception goes to Java as its handle in the only argument slot, matching
				// "(Ljava/lang/Exception;)V".
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				JNIEnv.CallVoidMethod (Handle, id_onResourcesLoadedException_Ljava_lang_Exception_, __args);
			}

		}

		/// <summary>
		/// The third Register argument names the invoker used to wrap Java objects of this
		/// interface. Each method's connector string names the static handler getter above that
		/// supplies its native callback.
		/// </summary>
		[global::Android.Runtime.Register ("talrinia/Native$ResourcesLoadedEvent", "", "Talrinia.Native/IResourcesLoadedEventInvoker")]
		public interface IResourcesLoadedEvent : IJavaObject {

			[global::Android.Runtime.Register ("onResourcesLoaded", "()V", "GetOnResourcesLoadedHandler:Talrinia.Native/IResourcesLoadedEventInvoker, Native")]
			void OnResourcesLoaded ();

			[global::Android.Runtime.Register ("onResourcesLoadedException", "(Ljava/lang/Exception;)V", "GetOnResourcesLoadedException_Ljava_lang_Exception_Handler:Talrinia.Native/IResourcesLoadedEventInvoker, Native")]
			void OnResourcesLoadedException (global::Java.Lang.Exception p0);

		}
	}
}
