/*
 * Feeds a ViewPager with one ImageView per entry in the model's profile_pic_list, loading each
 * picture through Picasso. Tapping a page opens FullScreenImageViewer with that picture's URL, and
 * also with its id when the adapter was built with isUpdateScreen set.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Support.V4.View;
using Android.Views;
using Android.Widget;
using FenreRel.Core;
using FenreRel.Core.Model;
using Square.Picasso;

namespace FenreRelAndroid.adapters
{
    class AndroidImageAdapter : PagerAdapter
    {
        Activity activity;
    
	    GetImagesModel getImagesModel;

        bool isUpdateScreen;

	    public AndroidImageAdapter(Activity activity, GetImagesModel getImagesModel,bool isUpdateScreen=false)
	    {
           
			this.activity = activity;
			this.getImagesModel = getImagesModel;
			this.isUpdateScreen = isUpdateScreen;
		}

	    public override bool IsViewFromObject(View view, Java.Lang.Object obj)
	    {
		    // InstantiateItem returns the ImageView itself as the page key, so a page matches only
		    // its own view.
		    return view == ((ImageView)obj);
	    }

	    public override Java.Lang.Object InstantiateItem(View container, int position)
	    {
            var imageView = new ImageView(activity);
            imageView.SetScaleType(ImageView.ScaleType.FitXy);
			imageView.SetImageResource(Resource.Drawable.icon_white);
            var url = getImagesModel.profile_pic_list[position].image;
            // Example: user_id 7 and image "a.jpg" give API_URL + "/media/user/7/a.jpg".
            url = EnvironmentSetting.API_URL +"/media/user/" + getImagesModel.profile_pic_list[position].user_id +"/" + url;
	
		    Picasso.With(activity).Load(url).Resize(1000,1000).CenterCrop().Into(imageView);
			((ViewPager)container).AddView(imageView, 0);
            // The handler captures position, so a later tap still looks up the id for this page.
            imageView.Click += delegate {
                var intent = new Intent(activity, typeof(FullScreenImageViewer));
                intent.PutExtra("aa",url);
                if (isUpdateScreen)
                {
                    intent.PutExtra("ImageID", getImagesModel.profile_pic_list[position].id.ToString());
                }
                activity.StartActivity(intent);
                // Passing 0 for both animation resources shows the viewer with no transition
                // animation.
                activity.OverridePendingTransition(0,0);
            };
	        return imageView;
	    }

	    public override void DestroyItem(View container, int position, Java.Lang.Object view)
	    {
		    ((ViewPager)container).RemoveView((ImageView)view);
	    }

	    public override int Count
	    {
            // Reads the model's list on each call, so the page count follows that list's current
            // length.
            get { return getImagesModel.profile_pic_list.Count();}
	    }

    }
}
