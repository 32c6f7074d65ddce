using System;
using System.Threading;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace FootballBettingSimulatorEnAndroid
{
	/// <summary>
	/// Dialog for switching this install to another account by its user id and password. Only
	/// after the server accepts them are they stored in place of the current account.
	/// </summary>
	public class LoginFragment : DialogFragment
	{
		public delegate void updateUserInfoDelegate();
		/// <summary>
		/// Raised on the UI thread after a successful log-in, once the new account is stored.
		/// </summary>
		public static event updateUserInfoDelegate updateUserInfoEvent = delegate { };

		private ISharedPreferences pref;
		private ISharedPreferencesEditor prefEditor;

		private Activity activity;

		private EditText uidText, passwordText;
		private Button loginButton;

		public LoginFragment()
		{
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			View view = inflater.Inflate(Resource.Layout.login_fragment, container, false);

			pref = Android.App.Application.Context.GetSharedPreferences("User", FileCreationMode.MultiProcess);
			prefEditor = pref.Edit();

			uidText = view.FindViewById<EditText>(Resource.Id.loginUid);
			passwordText = view.FindViewById<EditText>(Resource.Id.loginPassword);
			loginButton = view.FindViewById<Button>(Resource.Id.loginButton);

			loginButton.Click += (object sender, EventArgs e) =>
			{
				try
				{
					// Read on the UI thread, so later typing does not change what is sent.
					string uid = uidText.Text.Trim();
					string password = passwordText.Text;

					uidText.Error = null;
					passwordText.Error = null;

					if (uid == string.Empty)
					{
						uidText.Error = "Please enter user id";
						return;
					}

					if (password == string.Empty)
					{
						passwordText.Error = "Please enter password";
						return;
					}

					loginButton.Enabled = false;
					loginButton.Text = "Logging in";

					new Thread(new ThreadStart(() =>
					{
						JsonResponse jr = new JsonResponse(Database.Login(uid, password));

						if (jr.success)
						{
							// The server answers with the account's id.
							string newUid = jr.data != string.Empty ? jr.data : uid;

							prefEditor.PutBoolean("loggedIn", true);
							prefEditor.PutString("uid", newUid);
							prefEditor.PutString("password", password);
							prefEditor.PutBoolean("Upgraded", false);
							prefEditor.Apply();

							activity.RunOnUiThread(() =>
							{
								Toast.MakeText(activity, "Logged in as user " + newUid, ToastLength.Short).Show();

								if (IsAdded)
								{
									Dismiss();
								}

								updateUserInfoEvent();
							});
						}
						else
						{
							activity.RunOnUiThread(() =>
							{
								if (jr.errorMsg == "wrong password")
								{
									passwordText.Error = "Wrong password";
								}
								else if (jr.errorMsg == "no such user")
								{
									uidText.Error = "No such user";
								}
								else
								{
									Toast.MakeText(activity, "Connection is not valid, please try again later", ToastLength.Short).Show();
								}

								loginButton.Enabled = true;
								loginButton.Text = "Login";
							});
						}
					})).Start();
				}
				catch (Exception)
				{
				}
			};

			return view;
		}

		public override void OnActivityCreated(Bundle savedInstanceState)
		{
			Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
			base.OnActivityCreated(savedInstanceState);
		}

		public override void OnAttach(Activity activity)
		{
			base.OnAttach(activity);
			this.activity = activity;
		}
	}
}
