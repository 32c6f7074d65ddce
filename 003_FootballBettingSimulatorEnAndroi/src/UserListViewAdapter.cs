/*
 * Binds a list of users to list rows. Each row shows a 1-based rank, the name, the follower count,
 * net capital formatted as dollars, a gold colour for the first three rows and a label for
 * dividend-scheme members. Rows are recycled, so every property set for one case is reset in the
 * other.
 */
using System;
using System.Json;
using System.Net.Http;
using System.Collections.Generic;
using System.Globalization;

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
using Android.Util;

namespace FootballBettingSimulatorEnAndroid
{
    public class UserListViewAdapter : BaseAdapter<User>
    {
        /// <summary>
        /// Keeps the caller's list by reference; Count, the indexer and GetView all read it
        /// directly.
        /// </summary>
        public List<User> items;
        Activity context;

        public UserListViewAdapter(Activity context, List<User> items)
            : base()
        {
            this.context = context;
            this.items = items;
        }

        public override long GetItemId(int position)
        {
            return position;
        }
        public override User this[int position]
        {
            get { return items [position]; }
        }
        public override int Count
        {
            get { return items.Count; }
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            try
            {
                // Returns no view for a position past the end of the list instead of throwing.
                if (position > items.Count - 1)
                {
                    return null;
                }

                User item = items [position];
                View view = convertView;

                // Inflates a new row only when the list view offers no recycled row to reuse.
                if (view == null)
                {
                    view = context.LayoutInflater.Inflate(Resource.Layout.user_listview_item, null);
                }

                view.FindViewById<TextView>(Resource.Id.amount).Text = (position + 1).ToString();

                if (item.name != string.Empty)
                {
                    view.FindViewById<TextView>(Resource.Id.name).Text = item.name;
                }
                else
                {
                    view.FindViewById<TextView>(Resource.Id.name).Text = "No name";
                }

                view.FindViewById<TextView>(Resource.Id.followerAndPaid).Text = "followers: " + item.followersAmount;

                // Parses netCapital as an integer and groups its digits US-style, so "1234567"
                // shows as "$1,234,567". A value that is not an integer throws and falls to the
                // catch below.
                view.FindViewById<TextView>(Resource.Id.netCapital).Text = "$" + int.Parse(item.netCapital).ToString("N0", CultureInfo.CreateSpecificCulture("en-US"));

                // Gold for ranks 1 to 3 (positions 0 to 2) and white otherwise. The else branch is
                // needed because a recycled row may still be gold.
                if (position + 1 <= 3)
                {
                    view.FindViewById<TextView>(Resource.Id.name).SetTextColor(Color.Gold);
                    view.FindViewById<TextView>(Resource.Id.netCapital).SetTextColor(Color.Gold);
                }
                else
                {
                    view.FindViewById<TextView>(Resource.Id.name).SetTextColor(Color.White);
                    view.FindViewById<TextView>(Resource.Id.netCapital).SetTextColor(Color.White);
                }

                // Cleared in the else branch so a recycled row does not keep a previous user's
                // label.
                if (item.joinedDividendScheme == "yes")
                {
                    view.FindViewById<TextView>(Resource.Id.dividend).Text = "pro predictor";
                }
                else
                {
                    view.FindViewById<TextView>(Resource.Id.dividend).Text = string.Empty;
                }

                return view;
            }
            catch (Exception e)
            {
                Console.WriteLine("MyVotesListViewAdapter GetView: " + e.Message);
                return null;
            }
        }
    }
}
