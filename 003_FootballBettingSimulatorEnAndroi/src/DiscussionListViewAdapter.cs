/*
 * Binds a list of Discussion messages to Android list rows, showing them as a chat. GetView reuses
 * the recycled row when one is passed in, otherwise inflates the discussion layout. It then fills
 * in the message text, aligned by sender, and a short time label. Any exception is written to the
 * console and yields null in place of a row.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Views;
using Android.Widget;

namespace FootballBettingSimulatorEnAndroid
{
    public class DiscussionListViewAdapter : BaseAdapter<Discussion>
    {
        List<Discussion> items;
        Activity context;
        /// <summary>
        /// The viewer's id. Messages whose uid equals it are treated as the viewer's own.
        /// </summary>
        string uid;

        public DiscussionListViewAdapter(Activity context, List<Discussion> items, string uid)
        {
            this.context = context;
            this.items = items;
            this.uid = uid;
        }

        /// <summary>
        /// The row position doubles as the item id.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override Discussion this[int position]
        {
            get { return items[position]; }
        }

        public override int Count
        {
            get { return items.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            try
            {

                // With 3 items, positions 0 to 2 pass this check and position 3 returns null.
                if (position > items.Count - 1)
                {
                    return null; // At end of list cannot proceed, empty views cause displacing
                }
                Discussion item = items[position];
                View view = convertView;
                if (view == null)
                {
                    // Only runs when there is no recycled row, so each branch below must set every
                    // field it shows.
                    view = context.LayoutInflater.Inflate(Resource.Layout.discussion, null);
                }
                // Own messages sit on the right and show only their content. Others sit on the
                // left, prefixed with "name: ".
                if (uid == item.uid)
                {
                    view.FindViewById<TextView>(Resource.Id.DiscussionTextView).Gravity = GravityFlags.Right;
                    view.FindViewById<TextView>(Resource.Id.DiscussionTextView).Text = item.content;
                }
                else
                {
                    view.FindViewById<TextView>(Resource.Id.DiscussionTextView).Gravity = GravityFlags.Left;
                    view.FindViewById<TextView>(Resource.Id.DiscussionTextView).Text = item.name + ": " + item.content;
                }
                // The stored time is parsed, shifted back 8 hours, then converted to device local
                // time and shown as 24-hour "HH:mm". Without the shift, times would show 8 hours
                // late. A null or unparsable dateTime shows an empty time.
                DateTime parsedDateTime;
                view.FindViewById<TextView>(Resource.Id.DiscussionRightTextView).Text = DateTime.TryParse(item.dateTime, out parsedDateTime) ? parsedDateTime.AddHours(-8).ToLocalTime().ToString("HH:mm") : "";

                return view;
            }
            catch (Exception exc)
            {
                Console.WriteLine("MyVotesListViewAdapter GetView: " + exc.Message);
                return null;
            }
        }
    }
}
