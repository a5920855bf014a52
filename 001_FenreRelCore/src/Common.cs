/*
 * Classifies a file name as an image or video attachment by its extension. It also holds the
 * backend base address that the service classes prepend to every request path.
 */
using System;
using System.Linq;


namespace FenreRel.Core
{
    public static class Common
    {

        public static bool checkIfAttachment(string msg)
        {
            // GetExtension returns the text from the last dot, and the match uses Contains on the
            // lowercased extension, so "PHOTO.JPG" gives ".jpg" and matches, while a name with no
            // dot gives an empty extension and returns false.
            string[] MediaExtension = new string[] { ".png", ".jpg", ".jpeg", ".gif", ".3gp", "mp4" };
            var szExtension = System.IO.Path.GetExtension(msg);
            if (!string.IsNullOrEmpty(szExtension))
            {
                return MediaExtension.Any(x => szExtension.ToLower().Contains(x));
            }
            return false;
        }

        public static bool checkIfImage(string msg)
        {
            string[] MediaExtension = new string[] { ".png", ".jpg", ".jpeg", ".gif" };
            var szExtension = System.IO.Path.GetExtension(msg);
            if (!string.IsNullOrEmpty(szExtension))
            {
                return MediaExtension.Any(x => szExtension.ToLower().Contains(x));
            }
            return false;
        }

        public static bool checkIfVideo(string msg)
        {
            string[] MediaExtension = new string[] { ".3gp", "mp4" };
            var szExtension = System.IO.Path.GetExtension(msg);
            if (!string.IsNullOrEmpty(szExtension))
            {
                return MediaExtension.Any(x => szExtension.ToLower().Contains(x));
            }
            return false;
        }
    }
    public static class EnvironmentSetting
    {
        /// <summary>
        /// Settable at run time, and the services concatenate it into each request URL at call
        /// time, so a change affects the next call.
        /// </summary>
        public static string API_URL { get; set; } = "https://dating-api.example";

        /// <summary>
        /// Address of the Google web services (distance matrix, directions), read the same way.
        /// </summary>
        public static string GOOGLE_API_URL { get; set; } = "https://maps.googleapis.com";
    }
}
