/*
 * Shows a static info page with an Info title and the txtInfo string, whose web addresses become
 * tappable links; the home button returns to the root of the hosting MainActivityGroup.
 */
using System;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Text.Util;
using Android.Text;
using Android.Text.Method;
using Android.Content.PM;

namespace DalroDex.FenmeVel
{
	[Activity (Label = "InfoActivity")]			
	public class InfoActivity : Activity
	{
		ImageButton btnHome;
		TextView txtTopTitle, txtInfo;
		
		protected override void OnCreate (Bundle bundle)
		{
	        base.OnCreate (bundle);

			SetContentView (Resource.Layout.InfoView);		
			btnHome = FindViewById<ImageButton> (Resource.Id.btnHome);
			txtTopTitle = FindViewById<TextView> (Resource.Id.txtTopTitle);
			txtInfo = FindViewById<TextView> (Resource.Id.txtInfo);		
			// The mask is set before the text is assigned, so links are detected when the text is
			// set.
			txtInfo.AutoLinkMask = MatchOptions.WebUrls;
		
			txtTopTitle.Text = "Info";
			txtInfo.Text = GetText(Resource.String.txtInfo);
			
			btnHome.Click += delegate 
			{
				((MainActivityGroup)Parent).PopToRoot ();
			};
		}
	}
}
