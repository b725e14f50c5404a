/*
 * Declares a WCF service contract of three operations keyed by file name, exchanging file contents
 * as strings and returning a Uri.
 */
using System.Web;
using System.ServiceModel;
using System.ServiceModel.Activation;
using System;

namespace AlroRa.Web
{
    [ServiceContract]
    public interface IPhotoService
    {

        /// <summary>
        /// Only members marked OperationContract are exposed to WCF clients.
        /// </summary>
        [OperationContract]
        bool UploadFile(string fileName, string fileContents);

        [OperationContract]
        string DownloadFile(string fileName);
        
        [OperationContract]
        Uri GetFileNameUri(string fileName);
    }
}
