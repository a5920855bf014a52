/*
 * Registers an activity labelled BlockedUsersList whose OnCreate only calls the base
 * implementation; it sets no content view, so the screen opens blank.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Content;
using Android.Views;
using Android.Widget;
using System.Net.Http;
using FenreRel.Core.Model;
using Android.Support.V7.Widget;

using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V7.App;

using Java.IO;


namespace FenreRelAndroid
{
	[Activity (Label = "BlockedUsersList")]			
	public class BlockedUsersList : Activity
	{

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
		}

	}
}
