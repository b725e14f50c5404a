/*
 * Stores photo files sent as base64 text in the application's photo folder, returns them as
 * base64, and builds web addresses for them. MapPhotoPath turns each file name into a full path
 * and rejects any name that resolves outside that folder; UploadFile and DownloadFile both start
 * with it. UploadFile also limits the extension to the listed image types, creates the folder when
 * needed, and writes only when no file of that name exists. Every path and address is built from
 * HttpContext.Current, so the methods work only inside an ASP.NET request.
 */
using System;
using System.IO;
using System.Diagnostics;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.Configuration;
using System.ServiceModel.Activation;

namespace AlroRa.Web
{
    /// <summary>
    /// Required compatibility mode runs the service calls inside the ASP.NET pipeline, which is
    /// what gives MapPhotoPath and GetFileNameUri a non-null HttpContext.Current.
    /// </summary>
    [AspNetCompatibilityRequirements(RequirementsMode = AspNetCompatibilityRequirementsMode.Required)]
    public class PhotoService : IPhotoService
    {
        // Only photos are stored: the photo folder lies under the web root, where a page would be run.
        private static readonly string[] PhotoExtensions = { ".jpg", ".jpeg", ".png", ".gif", ".bmp" };

        #region IPhotoService

        /// <summary>
        /// Returns true when the file is written and also when a file of that name already exists.
        /// Any failure, including a rejected name or bad base64, is logged and returns false
        /// instead of throwing.
        /// </summary>
        public bool UploadFile(string fileName, string fileContents)
        {
            try
            {
                string filePath = MapPhotoPath(fileName);
                // The extension is lowered first, so "a.JPG" passes. A name with no extension
                // gives an empty string, which is not in the list, so it is rejected.
                if (Array.IndexOf(PhotoExtensions, Path.GetExtension(filePath).ToLowerInvariant()) < 0)
                {
                    throw new ArgumentException("Not a photo file name.", "fileName");
                }

                if (!Directory.Exists(Path.GetDirectoryName(filePath)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(filePath));
                }

                // An existing file is kept unchanged, and the new contents are then not even
                // decoded.
                if (File.Exists(filePath) == false)
                {
                    // Text that is not valid base64 throws a FormatException here, which the catch
                    // below turns into false.
                    byte[] fileBytes = Convert.FromBase64String(fileContents);
                    File.WriteAllBytes(filePath, fileBytes);
                }

                return true;
            }
            catch (Exception error)
            {
                // Only a SecurityException from the event log is swallowed. Any other exception
                // thrown while logging leaves the method instead of returning false.
                try
                {
                    if (!EventLog.SourceExists("privazo"))
                    {
                        EventLog.CreateEventSource("privazo", "privazo errors");
                    }
                    EventLog.WriteEntry("privazo", error.Message, EventLogEntryType.Error);
                }
                catch (System.Security.SecurityException)
                {
                    // An account that may not search or create event sources still answers false.
                }

                return false;

            }

        }

        /// <summary>
        /// Nothing is caught here, so a rejected name or a missing file throws to the caller.
        /// </summary>
        public string DownloadFile(string fileName)
        {
            string filePath = MapPhotoPath(fileName);
            return Convert.ToBase64String(File.ReadAllBytes(filePath));


        }

        public Uri GetFileNameUri(string fileName)
        {
            String basePathSel = HttpContext.Current.Request.Url.GetLeftPart(UriPartial.Authority)
                     + HttpRuntime.AppDomainAppVirtualPath;
           return new Uri(basePathSel + @"\photo\" + fileName);

        }

        /// <summary>
        /// Both paths go through GetFullPath, so ".." segments are resolved before the prefix test.
        /// The separator added to the base keeps a sibling folder such as "photo2" from passing by
        /// prefix. For example, "../web.config" resolves beside the photo folder and throws. Case
        /// is ignored in the comparison.
        /// </summary>
        private static string MapPhotoPath(string fileName)
        {
            string baseDir = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/photo"))
                .TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
            string filePath = Path.GetFullPath(HttpContext.Current.Server.MapPath("~/photo/" + fileName));
            if (!filePath.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase))
            {
                throw new ArgumentException("Invalid file name.", "fileName");
            }
            return filePath;
        }

        #endregion

    }
}
