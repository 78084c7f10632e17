// Stand-in for Xamarin.Android (Mono.Android): the Java.* types that CarBox and its Native binding use. No Java runs here.
using System;
using Android.Runtime;

namespace Java.Lang
{
	public class Object : IJavaObject
	{
		IntPtr mHandle;

		public Object() {}

		public Object(IntPtr handle, JniHandleOwnership transfer)
		{
			mHandle = handle;
		}

		public IntPtr Handle { get { return mHandle; } }

		protected void SetHandle(IntPtr handle, JniHandleOwnership transfer)
		{
			mHandle = handle;
		}

		protected virtual IntPtr ThresholdClass { get { return IntPtr.Zero; } }
		protected virtual Type ThresholdType { get { return GetType(); } }
		protected virtual void Dispose(bool disposing) {}

		// No Java object is ever there to be wrapped.
		public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return null;
		}

		public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			return null;
		}
	}

	public class Exception : System.Exception, IJavaObject
	{
		public IntPtr Handle { get { return IntPtr.Zero; } }
	}
}

// Namespaces that CarBox's files only import. C# sees a namespace of another assembly only through a type in it,
// so each holds one internal placeholder.
namespace Java.Interop { class ImportedOnly {} }
namespace Java.Util { class ImportedOnly {} }
namespace Java.Math { class ImportedOnly {} }
namespace Java.IO { class ImportedOnly {} }
namespace Java.Nio { class ImportedOnly {} }
namespace Android.Graphics { class ImportedOnly {} }
namespace Android.Hardware { class ImportedOnly {} }
namespace Android.Hardware.Usb { class ImportedOnly {} }
namespace Android.Net { class ImportedOnly {} }
namespace Android.Media { class ImportedOnly {} }
namespace Android.Text.Style { class ImportedOnly {} }
namespace Android.Opengl { class ImportedOnly {} }
namespace Javax.Microedition.Khronos.Opengles { class ImportedOnly {} }
namespace Javax.Microedition.Khronos.Egl { class ImportedOnly {} }
