/*
 * Checks the photo upload service end to end against the shared host. Photos go up as base64
 * strings through a SOAP channel and are compared after download, on disk under src/photo, and
 * through the URI the service returns. Each test uses a fresh GUID file name so that tests and
 * repeated runs do not share a file. Random bytes from a fixed seed rebuild the same photo
 * whenever a test needs it again.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.ServiceModel;
using Xunit;

namespace AlroRa.Web.Tests
{
    // PhotoService called as a phone's SOAP client does: a WCF client on IPhotoService over basicHttpBinding.
    [Collection("host")]
    public class PhotoServiceTests
    {
        private readonly HostFixture host;
        private readonly IPhotoService photos;

        public PhotoServiceTests(HostFixture host)
        {
            this.host = host;
            // A 300 KiB photo is 307,200 bytes, which base64 turns into 409,600 characters. WCF's
            // defaults of 65,536 bytes per message and 8,192 characters per string would reject
            // it, so both limits are raised to 20 MiB (20,971,520).
            BasicHttpBinding binding = new BasicHttpBinding
            {
                MaxReceivedMessageSize = 20971520,
                SendTimeout = TimeSpan.FromSeconds(60),
                ReceiveTimeout = TimeSpan.FromSeconds(60),
            };
            binding.ReaderQuotas.MaxStringContentLength = 20971520;
            this.photos = new ChannelFactory<IPhotoService>(binding, host.BaseUri + "PhotoService.svc").CreateChannel();
        }

        /// <summary>
        /// Random with a fixed seed yields the same bytes on every call, so Photo(1) built twice
        /// compares equal, while each test uses its own seed.
        /// </summary>
        private static byte[] Photo(int seed)
        {
            byte[] bytes = new byte[300 * 1024];
            new Random(seed).NextBytes(bytes);
            return bytes;
        }

        private string PhotoFolder
        {
            get { return Path.Combine(this.host.Root, "src", "photo"); }
        }

        [Fact]
        public void UploadedPhotoDownloadsUnchangedFromThePhotoFolder()
        {
            string name = Guid.NewGuid() + ".jpg";
            byte[] photo = Photo(1);

            Assert.True(this.photos.UploadFile(name, Convert.ToBase64String(photo)));

            // The photo must come back byte for byte both through DownloadFile and straight from
            // the file the service wrote in the photo folder.
            Assert.Equal(photo, Convert.FromBase64String(this.photos.DownloadFile(name)));
            Assert.Equal(photo, File.ReadAllBytes(Path.Combine(this.PhotoFolder, name)));
        }

        [Fact]
        public void SecondUploadUnderTheSameNameKeepsTheFirstContent()
        {
            string name = Guid.NewGuid() + ".jpg";
            this.photos.UploadFile(name, Convert.ToBase64String(Photo(1)));

            // The second upload still reports success; the download below shows the stored bytes
            // stayed those of seed 1.
            Assert.True(this.photos.UploadFile(name, Convert.ToBase64String(Photo(2))));

            Assert.Equal(Photo(1), Convert.FromBase64String(this.photos.DownloadFile(name)));
        }

        [Fact]
        public void FileNameUriServesThePhoto()
        {
            string name = Guid.NewGuid() + ".jpg";
            this.photos.UploadFile(name, Convert.ToBase64String(Photo(3)));

            Uri uri = this.photos.GetFileNameUri(name);

            // The returned URI must lie under the host's base address, so only the part after
            // BaseUri is passed to Send, which puts BaseUri back in front.
            Assert.StartsWith(this.host.BaseUri, uri.ToString());
            Assert.Equal(Photo(3), this.host.Send(HttpMethod.Get, uri.ToString().Substring(this.host.BaseUri.Length)).Content.ReadAsByteArrayAsync().Result);
        }

        [Fact]
        public void NameClimbingOutOfThePhotoFolderIsRefusedAndLogged()
        {
            string name = Guid.NewGuid() + ".jpg";
            string eventLog = Path.Combine(this.host.Root, "eventlog");
            // Counts the .log files under eventlog whose text contains the privazo source marker,
            // or 0 when the folder is absent; before + 1 therefore needs the refused upload to add
            // exactly one such file.
            Func<int> privazoEntries = () => Directory.Exists(eventLog)
                ? Directory.GetFiles(eventLog, "*.log", SearchOption.AllDirectories).Count(f => File.ReadAllText(f).Contains("Source: privazo"))
                : 0;
            int before = privazoEntries();

            Assert.False(this.photos.UploadFile("../" + name, Convert.ToBase64String(Photo(4))));

            // "../" on the name would land one level above the photo folder, in src itself, so the
            // check looks there.
            Assert.False(File.Exists(Path.Combine(this.host.Root, "src", name)));
            Assert.Equal(before + 1, privazoEntries());
        }

        [Fact]
        public void NameThatIsNoPhotoIsRefusedAndNotStored()
        {
            string name = Guid.NewGuid() + ".aspx";

            Assert.False(this.photos.UploadFile(name, Convert.ToBase64String(Photo(5))));

            Assert.False(File.Exists(Path.Combine(this.PhotoFolder, name)));
        }

        [Fact]
        public void DownloadOfANameNeverUploadedFaults()
        {
            // ThrowsAny also accepts subclasses of FaultException, such as typed faults;
            // CheckAlive then shows that the failed download did not take the host process down.
            Assert.ThrowsAny<FaultException>(() => this.photos.DownloadFile(Guid.NewGuid() + ".jpg"));
            this.host.CheckAlive();
        }
    }
}
