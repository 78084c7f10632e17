/*
 * Static helpers for an Android app: they store and read string settings in the default shared
 * preferences, check external storage state, and find a child view by resource id under a parent
 * to set its text, visibility or frame margin, or read its height. The view helpers do nothing, or
 * return 0, when the parent or the child is null.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Preferences;
using Java.Util;
using Android.Views.InputMethods;
using Android.Hardware;
using Java.Lang;
using Java.Math;
using Android.Net;
using Android.Media;
using Java.IO;
using Android.Hardware.Usb;
using Android.Text.Style;

namespace Carbox
{
	class Routines
	{
		public static void setSetting(string s, string val, Context c)
		{
			ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences( c );
			if ( null != prefs )
			{
				ISharedPreferencesEditor editor = prefs.Edit();
				editor.PutString( s, val );
				// Commit writes synchronously, so a getSetting call right after it sees the new
				// value.
				editor.Commit();
			}
		}
		public static string getSetting(string s, Context c)
		{
			ISharedPreferences prefs = PreferenceManager.GetDefaultSharedPreferences( c );
			if ( null != prefs )
			{
				// An unset key gives the empty string, the same result as when there are no
				// preferences, so a caller cannot tell a missing key from a stored empty string.
				return prefs.GetString( s, "" );
			}

			return "";
		}

		public static bool isExternalStorageWritable() 
		{
			string state = Android.OS.Environment.ExternalStorageState;
			if ( Android.OS.Environment.MediaMounted.Equals( state))
			{
				return true;
			}
			return false;
		}
		public static bool isExternalStorageReadable() 
		{
			string state = Android.OS.Environment.ExternalStorageState;
			// Read-only media counts as readable here, while isExternalStorageWritable accepts
			// only MediaMounted.
			if ( Android.OS.Environment.MediaMounted.Equals( state ) ||
			     Android.OS.Environment.MediaMountedReadOnly.Equals( state ) ) 
			{
				return true;
			}
			return false;
		}

		public static void setText(View p, int res, string text )
		{
			if ( null != p )
			{
				TextView t = p.FindViewById<TextView>(res);
				if ( null != t )
					t.SetText( text, TextView.BufferType.Normal );
			}
		}
		public static void setVisible(View p, int res, ViewStates s)
		{
			if ( null != p )
			{
				View t = p.FindViewById(res);
				if ( null != t )
					t.Visibility = s;
			}
		}
		public static void setFrameLeft(View p, int res, int s )
		{
			if ( null != p )
			{
				View v = p.FindViewById(res);
				if ( null != v )
				{
					// The child's parent must be a FrameLayout, or this cast throws.
					FrameLayout.LayoutParams lp = (FrameLayout.LayoutParams)v.LayoutParameters;
					lp.LeftMargin = s;
					// Assigning LayoutParameters back makes the view request a new layout, so the
					// new margin takes effect.
					v.LayoutParameters = lp;
				}
			}
		}
		public static void setFrameTop(View p, int res, int s )
		{
			if ( null != p )
			{
				View v = p.FindViewById(res);
				if ( null != v )
				{
					FrameLayout.LayoutParams lp = (FrameLayout.LayoutParams)v.LayoutParameters;
					lp.TopMargin = s;
					v.LayoutParameters = lp;
				}
			}
		}
		public static int getHeight(View p, int res )
		{
			if ( null != p )
			{
				View v = p.FindViewById(res);
				if ( null != v )
				{
					// Height stays 0 until the view has been laid out.
					return v.Height;
				}
			}
			return 0;
		}
	}
}
