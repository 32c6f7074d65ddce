/*
 * Shows a one-field dialog that edits the signed-in user's name, description or password. The
 * caller chooses the action with the purpose string before showing the dialog, and oldText
 * supplies the starting text. Pressing the button sends the change on a worker thread, using the
 * uid and password stored in the "User" preferences. Back on the UI thread, the dialog either
 * closes or re-enables the button for another try. A successful name or password change is also
 * written back to those preferences, and the static event tells listeners to reload user details.
 */
using System;
using System.Data;
using System.Json;
using System.Text;
using System.Threading;
using System.Net.Http;

using Android;
using Android.OS;
using Android.App;
using Android.Views;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Content.Res;
using Android.Text.Style;
using Android.Util;
using Android.Net;
using Android.Widget;
using Android.Provider;
using Android.Graphics.Drawables.Shapes;
using Android.Runtime;
using Android.Drm;

namespace FootballBettingSimulatorEnAndroid
{
    public class EnterTextFragment : DialogFragment
    {
        public delegate void updateUserInfoDelegate();
        /// <summary>
        /// The empty-delegate initialiser lets it be raised without a null check. It is raised only
        /// after name or description updates, not after a password change.
        /// </summary>
        public static event updateUserInfoDelegate updateUserInfoEvent = delegate { }; 

        private ISharedPreferences pref;
        private ISharedPreferencesEditor prefEditor;

        /// <summary>
        /// Compared against exact strings in OnCreateView and in the click handler. Any other value
        /// gives no hint and a button that does nothing.
        /// </summary>
        public string purpose = string.Empty;
        public string oldText = string.Empty;

        private Activity activity;

        private EditText text;
        private Button enter;

        public EnterTextFragment()
        {
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            base.OnCreateView(inflater, container, savedInstanceState);

            View view = inflater.Inflate(Resource.Layout.enter_text_fragment, container, false);

            // Opened here, so the preferences and editor exist before any click reads them.
            pref = Android.App.Application.Context.GetSharedPreferences("User", FileCreationMode.MultiProcess);
            prefEditor = pref.Edit();

            text = view.FindViewById<EditText>(Resource.Id.newText);
            enter = view.FindViewById<Button>(Resource.Id.enter);

            text.Background.SetColorFilter(Color.Purple, PorterDuff.Mode.SrcAtop);

            // Pre-fills the current value so the user edits it rather than retyping it.
            text.Text = oldText;

            if (purpose == "update name")
            {
                text.Hint = "name";
            }
            else if (purpose == "update description")
            {
                text.Hint = "description";
            }
            else if (purpose == "update password")
            {
                text.Hint = "new password";
            }

            enter.Click += (object sender, EventArgs e) =>
                {
                    try
                    {
                        // Each branch copies text.Text into a local on the UI thread before
                        // starting its worker thread, which then uses only that copy.
                        if (purpose == "update name")
                        {
                            // An empty name is ignored silently, while the password branch shows
                            // an error instead.
                            if (text.Text != string.Empty)
                            {
                                enter.Enabled = false;
                                enter.Text = "updating";

                                string newName = text.Text;


                                new Thread(new ThreadStart(() =>
                                    {
                                        string data = Database.UpdateUserInfo(pref.GetString("uid", string.Empty), pref.GetString("password", string.Empty), "Name", newName);

                                        JsonResponse jr = new JsonResponse(data);

                                        if (jr.success == true)
                                        {
                                            // Stores the accepted name so code reading the "name"
                                            // preference sees it without another server call.
                                            prefEditor.PutString("name", newName);
                                            prefEditor.Apply();


                                            activity.RunOnUiThread(() =>
                                                {
                                                    this.Dismiss();
                                                    // Raised after Dismiss, on the UI thread.
                                                    updateUserInfoEvent();
                                                });
                                        }
                                        else
                                        {
                                            // A taken name keeps the dialog open with a field
                                            // error and relabels the button "Enter"; any other
                                            // failure shows "Retry".
                                            if (jr.errorMsg == "name used")
                                            {
                                                activity.RunOnUiThread(() =>
                                                    {
                                                        text.Error = "The name is being used";
                                                        enter.Enabled = true;
                                                        enter.Text = "Enter";
                                                    });
                                            }
                                            else
                                            {
                                                activity.RunOnUiThread(() =>
                                                    {
                                                        enter.Enabled = true;
                                                        enter.Text = "Retry";
                                                    });
                                            }
                                        }
                                    })).Start();
                            }
                        }
                        else if (purpose == "update description")
                        {
                            // There is no emptiness check here, so an empty description is sent as
                            // it is.
                            enter.Enabled = false;
                            enter.Text = "updating";

                            string newDescription = text.Text;

                            new Thread(new ThreadStart(() =>
                                {
                                    JsonResponse jr = new JsonResponse(Database.UpdateUserInfo(pref.GetString("uid", string.Empty), pref.GetString("password", string.Empty), "Description", newDescription));

                                    activity.RunOnUiThread(() =>
                                        {
                                            if (jr.success)
                                            {
                                                this.Dismiss();
                                                updateUserInfoEvent();
                                            }
                                            else
                                            {
                                                enter.Enabled = true;
                                                enter.Text = "Retry";
                                            }
                                        });
                                })).Start();
                        }
                        else if (purpose == "update password")
                        {
                            string newPassword = text.Text;

                            if (newPassword != string.Empty)
                            {
                                enter.Enabled = false;
                                enter.Text = "updating";

                                new Thread(new ThreadStart(() =>
                                    {
                                        // The currently stored password authenticates the request,
                                        // and the new one is sent under the "Hash" field name.
                                        JsonResponse jr = new JsonResponse(Database.UpdateUserInfo(pref.GetString("uid", string.Empty), pref.GetString("password", string.Empty), "Hash", newPassword));

                                        activity.RunOnUiThread(() =>
                                            {
                                                if (jr.success)
                                                {
                                                    // Must be saved because every later request reads
                                                    // the password from preferences to authenticate.
                                                    // Without this, the next call would send the old
                                                    // one.
                                                    prefEditor.PutString("password", newPassword);
                                                    prefEditor.Apply();

                                                    Toast.MakeText(activity, "Updated password successfully", ToastLength.Short).Show();

                                                    this.Dismiss();
                                                }
                                                else
                                                {
                                                    enter.Enabled = true;
                                                    enter.Text = "Retry";
                                                }
                                            });
                                    })).Start();
                            }
                            else
                            {
                                // An empty password shows an inline error and sends nothing.
                                text.Error = "Please enter password";
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                };

            return view;
        }
        public override void OnActivityCreated(Bundle savedInstanceState)
        {
            // Must come before base.OnActivityCreated, which sets the dialog's content. Android
            // rejects window feature requests made after that.
            Dialog.Window.RequestFeature(WindowFeatures.NoTitle);
            base.OnActivityCreated(savedInstanceState);
        }
        public override void OnAttach(Activity activity)
        {
            base.OnAttach(activity);
            // Kept so worker threads can post back through RunOnUiThread and show toasts.
            this.activity = activity;
        }
        public override void OnDestroyView()
        {
            base.OnDestroyView();
        }
    }
}
