/*
 * Lists the user's call history and lets the user call back from it. Each load fetches call logs
 * from the server, merges consecutive entries for the same user, direction and missed flag into
 * one row with a count, and hands the rows to CallHistoryAdapter. Placing a call goes through
 * openPlaceCallActivity. If the RTC client is not started, that method starts the client and
 * leaves the call pending in operation for OnStarted to complete; otherwise it checks the
 * microphone permission and calls Call, which opens ActivityCallScreen with the call id and caller
 * details.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Widget;
using FenreRel.Core.Service;
using Com.Galvalia.Android.Rtc.Calling;
using Com.Galvalia.Android.Rtc.Utils;
using Square.Picasso;
using FenreRel.Core.Model;
using Android.Support.V7.Widget;
using FenreRelAndroid.adapters;
using Android.Views;
using Newtonsoft.Json;
using Android.Support.V4.Content;
using Android.Support.V4.App;
using Android.Support.V4.Content.Res;
using Android.Graphics;
using Android.OS;
using Com.Galvalia.Android.Rtc;

namespace FenreRelAndroid
{
	[Activity(Label = "CallHistoryScreen", Name = "fenreRelAndroid.callHistoryScreen")]
	public class CallHistoryScreen : BaseActivity
	{
		Token userToken = new Token();
		ImageView backButton;
		RecyclerView callRecycler;
		Com.Wang.Avi.AVLoadingIndicatorView progressIndicator;
		string userId, userEmail;
		/// <summary>
		/// Holds "CALL" while a call waits for the RTC client to start; an empty string means
		/// nothing is pending.
		/// </summary>
		string operation = "";
		/// <summary>
		/// Details of the last requested callee, kept so OnStarted and the permission callback can
		/// retry the call.
		/// </summary>
		string CallerName,CallerEmail, CallerImage;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.activity_callHistoty);
			init();
		}

		public void init()
		{
			userEmail = "";
			//get View by id
			progressIndicator = FindViewById<Com.Wang.Avi.AVLoadingIndicatorView>(Resource.Id.progressIndicator);
			backButton = FindViewById<ImageView>(Resource.Id.callHistory_backButton);
			backButton.Click += delegate { OnBackPressed(); };
			callRecycler = FindViewById<RecyclerView>(Resource.Id.recyclerViewcallHistoy);
			callRecycler.SetLayoutManager(new LinearLayoutManager(this, LinearLayoutManager.Vertical, false));
			callRecycler.NestedScrollingEnabled = false;
			callRecycler.HasFixedSize = true;

			// Keeps up to 50 off-screen rows cached so scrolling back does not rebind them.
			callRecycler.SetItemViewCacheSize(50);
			callRecycler.DrawingCacheEnabled = true;
			callRecycler.DrawingCacheQuality = DrawingCacheQuality.High;

			getCallingList();
		}
		/// <summary>
		/// Only adjacent entries are compared, in the order the server returns them. For example,
		/// three missed incoming calls from one user followed by an answered one become two rows
		/// with counts 3 and 1. The same user interrupted by another call's entry starts a new row.
		/// </summary>
		private async void getCallingList()
		{
			Utility.SaveCurrentActivityName("CallHistoryScreen");
			userToken = Utility.GetToken();
			CallApiService serviceCall = new CallApiService();
			List<tblCallLogModel> result = new List<tblCallLogModel>();
			List<tblCallLogModel> dataModified = new List<tblCallLogModel>();
			result= await serviceCall.LoadCallLogs(userToken.access_token);
			tblCallLogModel previousLog = null;
			foreach (var log in result)
			{
				if (previousLog != null)
				{
					if (log.MissedCall == previousLog.MissedCall && log.IsOutgoing == previousLog.IsOutgoing && log.UserID == previousLog.UserID)
					{
						// Increments the count on the first entry of the current run, which is the
						// row already in the list.
						tblCallLogModel lastLog = dataModified.LastOrDefault();
						lastLog.Count = lastLog.Count + 1;
						dataModified[dataModified.Count - 1] = lastLog;
					}
					else
					{
						log.Count = 1;
						dataModified.Add(log);
					}
				}
				else
				{
					log.Count = 1;
					dataModified.Add(log);
				}
				previousLog = log;
			}
			// A new adapter replaces the old one on every load.
			callRecycler.SetAdapter(new CallHistoryAdapter(this, dataModified, userToken));

		}

		/// <summary>
		/// Returns true when record-audio is granted; otherwise starts a request with code 123 and
		/// returns false, and OnRequestPermissionsResult retries the call.
		/// </summary>
		private bool CheckAudioPermission()
		{
			if (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.RecordAudio) == Android.Content.PM.Permission.Granted)
			{
				return true;
			}
			else
			{
				ActivityCompat.RequestPermissions(this, new String[] { Android.Manifest.Permission.RecordAudio }, 123);
				return false;
			}

		}
		/// <summary>
		/// Completes a call that waited for the client to start; operation is then cleared so a
		/// later start does not repeat the call.
		/// </summary>
		public void OnStarted()
		{
			if (operation == "CALL")
			{
				openPlaceCallActivity(CallerName,CallerEmail, CallerImage);
				operation = "";
			}
		}
		/// <summary>
		/// Starts the RTC client under the stored user name when it is not running. Errors are
		/// swallowed, so a failed start leaves the call pending with no message.
		/// </summary>
		public void StartGalvaliaClient() 
		{
			try
			{
				if (!GetGalvaliaServiceInterface().IsStarted() && userToken != null)
				{
					GetGalvaliaServiceInterface().StartClient(userToken.userName);
				}
			}
			catch (Exception ex)
			{

			}
		}

		public void Call()
		{

			// CallUser returns null when the client cannot place the call; a toast is shown and no
			// screen opens.
			ICall call = GetGalvaliaServiceInterface().CallUser(CallerEmail);
			if (call == null)
			{
				Android.Widget.Toast.MakeText(this,
						"Service is not started. Try stopping the service and starting it again before "
								+ "placing a call.", Android.Widget.ToastLength.Long).Show();
				return;
			}
			string callId = call.CallId;
			Intent callScreen = new Intent(this, typeof(FenreRelAndroid.ActivityCallScreen));
			callScreen.PutExtra(FenreRelAndroid.Galvalia.GalvaliaService.CALL_ID, callId);
			callScreen.PutExtra("userName", CallerName);
			callScreen.PutExtra("userImage", CallerImage.Replace("media\\user\\", ""));
			callScreen.PutExtra("senderId", userToken.userName);
			callScreen.PutExtra("receiverId", CallerEmail);
			this.StartActivity(callScreen);
		}
		/// <summary>
		/// The caller details are stored before anything else so the pending and permission paths
		/// can reuse them.
		/// </summary>
		public void openPlaceCallActivity(string Name, string Email, string Image)
		{
			CallerName = Name;
			CallerEmail = Email;
			CallerImage = Image;
			operation = "CALL";
			if (GetGalvaliaServiceInterface().IsStarted())
			{
				operation = "";
				if (CheckAudioPermission() == false)
				{
					return;
				}
				Call();
			}
			else
			{
				StartGalvaliaClient();
			}

		}

		/// <summary>
		/// Code 123 matches CheckAudioPermission. A grant re-runs openPlaceCallActivity with the
		/// saved caller, which checks the permission again and places the call.
		/// </summary>
		public override async void OnRequestPermissionsResult(int requestCode, String[] permissions, Android.Content.PM.Permission[] grantResults)
		{
			switch (requestCode)
			{
				case 123:

					if (grantResults.Length > 0 && grantResults[0] == Android.Content.PM.Permission.Granted)
					{
						openPlaceCallActivity(CallerName,CallerEmail, CallerImage);

					}
					else
					{
						Android.Widget.Toast.MakeText(this, "Unable to make call.Please allow required permissions.", Android.Widget.ToastLength.Long).Show();
					}
					break;
				default:
					break;
			}

		}

		private void showAviProgress()
		{
			progressIndicator.Visibility = ViewStates.Visible;
			progressIndicator.Show();
		}
		private void hideAviProgress()
		{
			progressIndicator.Visibility = ViewStates.Gone;
			progressIndicator.Hide();
		}

		protected override void OnPause()
		{
			base.OnPause();
		}

		public override void OnBackPressed()
		{
			base.OnBackPressed();
			Finish();
		}

		/// <summary>
		/// Reloads the list each time the screen comes back, so returning from a call shows new
		/// entries. On first open this runs after the load already started by OnCreate.
		/// </summary>
		protected override void OnResume()
		{
			base.OnResume();
			getCallingList();
		}
	}
}
