/*
 * Spinner adapter over a list of league names that draws both the closed spinner and each dropdown
 * entry with one custom row layout. GetView and GetDropDownView both hand off to GetCustomView,
 * which looks up the name by position in the list given to the constructor.
 */
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;
using Android.Support.V7.App;
using Android.Support.V4.App;
using Android.Graphics;
using Android.Support.V7.Widget;
using ModernHttpClient;
using Newtonsoft.Json;
using Android.Net;
using System.Net.Http;

namespace FootballBettingSimulatorEnAndroid {
	public class LeagueSpinnerAdapter : ArrayAdapter<string> {
		Activity context;
        List<string> items;

        public LeagueSpinnerAdapter(Activity context, int textViewResourceId, List<string> items) : base(context, textViewResourceId, items) {
			this.context = context;
            this.items = items;
		}

		public override View GetDropDownView(int position, View convertView, ViewGroup parent) {
			return GetCustomView(position, convertView, parent);
		}


		public override View GetView(int position, View convertView, ViewGroup parent) {
			return GetCustomView(position, convertView, parent);
		}

		/// <summary>
		/// Inflates a fresh LeagueSpinnerItemLayout row for each call and sets its nameTextView to
		/// items[position], so position must be within the list.
		/// </summary>
		public View GetCustomView(int position, View convertView, ViewGroup parent) {
            View row = context.LayoutInflater.Inflate(Resource.Layout.LeagueSpinnerItemLayout, null);
            TextView name = row.FindViewById<TextView>(Resource.Id.nameTextView);
            name.Text = items[position];
            return row;
		}
	}
}
