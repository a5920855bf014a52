/*
 * Shapes of the account and listing data that the app exchanges as JSON. Token is the login
 * answer, and UserDetailModel wraps the appUser returned for an e-mail. User_list is one nearby
 * member, and Profile_pic_list names one photo file that the details screen joins into a media
 * URL. The remaining classes carry reports, settings, a position, banners and FAQ entries.
 */
using System;
using System.Collections.Generic;

namespace FenreRel.Core.Model
{
    /// <summary>
    /// The login answer that the app keeps as JSON under the TOKEN preference.
    /// </summary>
    public class Token
    {
        public string access_token { get; set; }
        public string token_type { get; set; }
        /// <summary>
        /// The member's user name; HomeScreen starts the Galvalia client with it and ChattingScreen
        /// passes it to ChatAdapter.
        /// </summary>
        public string userName { get; set; }
        public string accStatus { get; set; }
    }

    public class UserDetailModel
    {
        public appUser appUser { get; set; }
    }

    public class appUser
    {
        public long UserID { get; set; }
        public string Email { get; set; }
        public string Name { get; set; }
        public string Age { get; set; }
        public string City { get; set; }
        /// <summary>
        /// Coordinates are kept as strings here, unlike the doubles of the map Location.
        /// </summary>
        public string lat { get; set; }
        public string lng { get; set; }
        public string MainProfileImage { get; set; }
        public string AccountStatus { get; set; }
        public string ProfileType { get; set; }
    }

    /// <summary>
    /// One member of the nearby listing; Distance is in kilometres, "-1" when either position is
    /// unknown.
    /// </summary>
    public class User_list
    {
        public long UserID { get; set; }
        public string Email { get; set; }
        public string Name { get; set; }
        public string Age { get; set; }
        public string City { get; set; }
        public string Distance { get; set; }
        public string MainProfileImage { get; set; }
        public string DeviceID { get; set; }
        public string UserValidationCode { get; set; }
        public string Describe1 { get; set; }
        public string Describe2 { get; set; }
        public string Describe3 { get; set; }
        public string Describe4 { get; set; }
        public string Appearance1 { get; set; }
        public string Appearance2 { get; set; }
        public string Appearance3 { get; set; }
        public string Appearance4 { get; set; }
    }

    public class GetImagesModel
    {
        public List<Profile_pic_list> profile_pic_list { get; set; }
    }

    public class Profile_pic_list
    {
        public long id { get; set; }
        public long user_id { get; set; }
        /// <summary>
        /// A file name, not a URL: ListDetailsScreen builds API_URL + "/media/user/" + user_id +
        /// "/" + image, so user 42 with a.jpg gives .../media/user/42/a.jpg.
        /// </summary>
        public string image { get; set; }
    }

    public class ReportModel
    {
        /// <summary>
        /// The reported member is given by numeric id, while the reporter is a string.
        /// </summary>
        public long ReportedUserID { get; set; }
        public string ReportedBy { get; set; }
        public string Reason { get; set; }
    }

    public class SettingModel
    {
        public bool PushNotification { get; set; }
        public bool ShowDistance { get; set; }
        public int MaxDistance { get; set; }
    }

    public class UserLocation
    {
        public string lat { get; set; }
        public string lng { get; set; }
    }

    public class BannerModel
    {
        public string Location { get; set; }
        public string BannerImage { get; set; }
    }

    public class ModelFaq
    {
        public string Title { get; set; }
        public string Description { get; set; }
    }
}
