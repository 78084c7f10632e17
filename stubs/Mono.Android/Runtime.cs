// Stand-in for Xamarin.Android (Mono.Android): Android.Runtime, with a JNI layer that has no Java VM behind it.
using System;

namespace Android.Runtime
{
	/// <summary>
	/// Imitates the JNI layer of Android.Runtime with no Java VM behind it: each lookup hands out a
	/// fresh nonzero id, and calls return zero, false, null or IntPtr.Zero.
	/// </summary>
	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1, TransferGlobalRef = 2 }

	public interface IJavaObject
	{
		IntPtr Handle { get; }
	}

	public sealed class RegisterAttribute : Attribute
	{
		public bool DoNotGenerateAcw;

		public RegisterAttribute(string name) {}
		public RegisterAttribute(string name, string signature, string connector) {}
	}

	public sealed class GeneratedEnumAttribute : Attribute {}

	// Names the app's Resource class, where the host finds the names of layouts and ids.
	public sealed class ResourceDesignerAttribute : Attribute
	{
		public ResourceDesignerAttribute(string fullName)
		{
			FullName = fullName;
		}

		public string FullName { get; }
		public bool IsApplication { get; set; }
	}

	public static class ResourceIdManager
	{
		public static void UpdateIdValues() {}
	}

	public struct JValue
	{
		long mValue;

		public JValue(int value) { mValue = value; }
		public JValue(float value) { mValue = BitConverter.SingleToInt32Bits(value); }
		public JValue(IJavaObject value) { mValue = value == null ? 0 : (long)value.Handle; }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// Returns the delegate as given. Xamarin.Android wraps it so that exceptions thrown inside
		/// are handled at the JNI boundary.
		/// </summary>
		public static Delegate CreateDelegate(Delegate dlg)
		{
			return dlg;
		}
	}

	// Every class, field and method looked up gets a new id; every call answers zero, since no Java runs.
	public static unsafe class JNIEnv
	{
		static long mLastId;

		static IntPtr newId()
		{
			return (IntPtr)System.Threading.Interlocked.Increment(ref mLastId);
		}

		public static IntPtr FindClass(string name) { return newId(); }

		public static IntPtr FindClass(string name, ref IntPtr cachedHandle)
		{
			if (cachedHandle == IntPtr.Zero)
				cachedHandle = FindClass(name);
			return cachedHandle;
		}

		public static IntPtr GetStaticFieldID(IntPtr jclass, string name, string sig) { return newId(); }
		public static IntPtr GetStaticMethodID(IntPtr jclass, string name, string sig) { return newId(); }
		public static IntPtr GetMethodID(IntPtr jclass, string name, string sig) { return newId(); }
		public static bool GetStaticBooleanField(IntPtr jclass, IntPtr jfieldID) { return false; }
		public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, bool val) {}
		public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod) { return 0; }
		public static int CallStaticIntMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) { return 0; }
		public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* parms) {}
		public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) {}
		public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) {}
		public static IntPtr StartCreateInstance(Type type, string jniCtorSignature) { return IntPtr.Zero; }
		public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId) { return IntPtr.Zero; }
		public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature) {}
		public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId) {}
		public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) { return false; }
		public static string GetClassNameFromInstance(IntPtr jobject) { return null; }
		public static IntPtr GetObjectClass(IntPtr jobject) { return IntPtr.Zero; }
		public static IntPtr NewGlobalRef(IntPtr jobject) { return jobject; }
		public static void DeleteGlobalRef(IntPtr jobject) {}
		public static void DeleteLocalRef(IntPtr jobject) {}
	}
}
