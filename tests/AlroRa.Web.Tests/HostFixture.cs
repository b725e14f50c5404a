/*
 * Starts the web host once as a bash child process and waits until it answers. It then gives tests
 * an HTTP helper that reports the host's own console output whenever the process has died. The
 * constructor finds the folder holding start.sh, picks a port, starts the script with PORT set,
 * and gathers stdout and stderr into one shared buffer. It then polls PhotoService.svc until the
 * host answers. Send, CheckAlive and Dispose all work on that buffer and the process handle.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace AlroRa.Web.Tests
{
    // Runs the README's start command (start.sh) on a free port for all tests, and stops it after.
    // A host that died fails the test that meets it, with what the host printed.
    public class HostFixture : IDisposable
    {
        public readonly string Root;
        public readonly string BaseUri;
        private readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(60) };
        private readonly StringBuilder output = new StringBuilder();
        private readonly Process process;

        public HostFixture()
        {
            // Climbs one folder per pass from the test binaries' folder until a folder holds
            // start.sh; tests later read photo and log files relative to this Root.
            this.Root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(this.Root, "start.sh")))
            {
                this.Root = Path.GetDirectoryName(this.Root.TrimEnd(Path.DirectorySeparatorChar));
            }
            // Port 0 lets the operating system choose a free loopback port; the listener is
            // stopped at once only to release that number, which the host receives through PORT.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            this.BaseUri = "http://127.0.0.1:" + port + "/";

            ProcessStartInfo start = new ProcessStartInfo("bash", "\"" + Path.Combine(this.Root, "start.sh") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.EnvironmentVariables["PORT"] = port.ToString();
            this.process = Process.Start(start);
            // The two handlers run on separate threads, so both append under the same lock; at end
            // of stream Data is null and only a line break is added.
            this.process.OutputDataReceived += (sender, e) => { lock (this.output) { this.output.AppendLine(e.Data); } };
            this.process.ErrorDataReceived += (sender, e) => { lock (this.output) { this.output.AppendLine(e.Data); } };
            this.process.BeginOutputReadLine();
            this.process.BeginErrorReadLine();

            DateTime deadline = DateTime.UtcNow.AddMinutes(3);
            // Any failed attempt, whether a refused connection or an error status, waits a second
            // and tries again. A host that has already exited makes Send throw from CheckAlive,
            // which Answers does not catch, so the wait ends at once with the host's output.
            while (!this.Answers("PhotoService.svc"))
            {
                if (DateTime.UtcNow > deadline)
                {
                    // The constructor is about to throw, so xUnit never gets an instance to
                    // dispose; stopping the process here keeps it from outliving the run.
                    this.Dispose();
                    throw new TimeoutException("The host did not answer within 3 minutes:\n" + this.output);
                }
                Thread.Sleep(1000);
            }
        }

        public void CheckAlive()
        {
            if (this.process.HasExited)
            {
                throw new InvalidOperationException("The host died:\n" + this.output);
            }
        }

        public HttpResponseMessage Send(HttpMethod method, string path, string json = null)
        {
            this.CheckAlive();
            HttpRequestMessage request = new HttpRequestMessage(method, this.BaseUri + path);
            if (json != null)
            {
                request.Content = new StringContent(json, Encoding.UTF8, "application/json");
            }
            try
            {
                // Blocking on Result wraps transport failures in AggregateException; an error HTTP
                // status does not throw and is returned for the caller to check.
                return this.http.SendAsync(request).Result;
            }
            catch (AggregateException)
            {
                // If the host has died, this replaces the transport error with one carrying the
                // host's output; otherwise the original exception is rethrown.
                this.CheckAlive();
                throw;
            }
        }

        private bool Answers(string path)
        {
            try
            {
                return this.Send(HttpMethod.Get, path).IsSuccessStatusCode;
            }
            catch (AggregateException)
            {
                return false;
            }
        }

        public void Dispose()
        {
            if (!this.process.HasExited)
            {
                // Sends SIGTERM through the kill command, then waits up to 30 seconds for the bash
                // process; nothing more is done if it is still running.
                Process.Start("kill", "-TERM " + this.process.Id).WaitForExit();
                this.process.WaitForExit(30000);
            }
        }
    }

    /// <summary>
    /// xUnit creates one HostFixture for every test class marked [Collection("host")], shares it
    /// among them, and disposes it after the last one; those classes do not run in parallel with
    /// each other.
    /// </summary>
    [CollectionDefinition("host")]
    public class HostCollection : ICollectionFixture<HostFixture>
    {
    }
}
