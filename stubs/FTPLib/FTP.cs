// Stand-in for FTPLib's FTP class (an old CodeProject FTP client, served by no registry): only the
// members ImportApp calls (FtpDownload, FtpEinstellungen, DataConverterDalnono), over the
// framework's FtpWebRequest. Like the original it connects on first use, so callers list,
// download, rename and delete without calling Connect; lists are the server's raw LIST lines.
using System;
using System.Collections;
using System.IO;
using System.Net;

namespace FTPLib
{
    public class FTP
    {
        private readonly string host;
        private readonly int port;
        private readonly NetworkCredential credentials;
        private string dir = "";
        private WebResponse downloadResponse;
        private Stream downloadStream;
        private FileStream localFile;

        public bool PassiveMode { get; set; }
        public bool IsConnected { get; private set; }
        public long BytesTotal { get; private set; }

        public FTP(string host, string user, string pass) : this(host, 21, user, pass) { }

        public FTP(string host, int port, string user, string pass)
        {
            this.host = host.StartsWith("ftp://", StringComparison.OrdinalIgnoreCase) ? host.Substring(6) : host;
            this.port = port;
            credentials = new NetworkCredential(user, pass);
        }

        private FtpWebRequest Request(string file, string method)
        {
            var request = (FtpWebRequest)WebRequest.Create("ftp://" + host + ":" + port + "/" + dir + file);
            request.Method = method;
            request.Credentials = credentials;
            request.UsePassive = PassiveMode;
            request.KeepAlive = false;
            return request;
        }

        private string Call(string file, string method)
        {
            using (var response = Request(file, method).GetResponse())
            using (var reader = new StreamReader(response.GetResponseStream()))
            {
                IsConnected = true;
                return reader.ReadToEnd();
            }
        }

        public void Connect() => Call("", WebRequestMethods.Ftp.ListDirectory);

        public void Disconnect()
        {
            CloseDownload();
            IsConnected = false;
        }

        /// <summary>A path starting with "/" is taken from the login folder, others from the current one.</summary>
        public void ChangeDir(string path)
        {
            dir = (path.StartsWith("/") ? "" : dir) + path.Trim('/') + "/";
            Connect();
        }

        private ArrayList List(bool directories)
        {
            var lines = new ArrayList();
            foreach (string line in Call("", WebRequestMethods.Ftp.ListDirectoryDetails).Split(new[] { "\r\n", "\n" }, StringSplitOptions.RemoveEmptyEntries))
                if ((line.StartsWith("d") || line.Contains("<DIR>")) == directories)
                    lines.Add(line);
            return lines;
        }

        public ArrayList ListFiles() => List(false);

        public ArrayList ListDirectories() => List(true);

        public void OpenDownload(string remoteFile, string localPath, bool resume)
        {
            localFile = new FileStream(localPath, resume ? FileMode.Append : FileMode.Create);
            var request = Request(remoteFile, WebRequestMethods.Ftp.DownloadFile);
            request.ContentOffset = localFile.Length;
            downloadResponse = request.GetResponse();
            downloadStream = downloadResponse.GetResponseStream();
            IsConnected = true;
            BytesTotal = 0;
        }

        /// <summary>Reads the next chunk into the local file; 0 when the file is complete.</summary>
        public long DoDownload()
        {
            byte[] buffer = new byte[8192];
            int read = downloadStream.Read(buffer, 0, buffer.Length);
            if (read > 0)
            {
                localFile.Write(buffer, 0, read);
                BytesTotal += read;
            }
            else
                CloseDownload();
            return read;
        }

        private void CloseDownload()
        {
            downloadStream?.Close();
            downloadResponse?.Close();
            localFile?.Close();
            downloadStream = null;
            downloadResponse = null;
            localFile = null;
        }

        /// <summary>"OK" when renamed, otherwise the server's error.</summary>
        public string RenameFile(string from, string to)
        {
            try
            {
                var request = Request(from, WebRequestMethods.Ftp.Rename);
                request.RenameTo = to;
                request.GetResponse().Close();
                return "OK";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        public void RemoveFile(string file) => Call(file, WebRequestMethods.Ftp.DeleteFile);
    }
}
