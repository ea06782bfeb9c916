// Stand-in for WinSCP's .NET assembly (WinSCPnet, Windows-only, served by no registry): only the
// members ImportApp calls (GlobalHelper.FTPTransfer and GetSession, DataConverterDalnono), doing
// the SFTP work with SSH.NET. The host key is checked against the MD5 part of
// SshHostKeyFingerprint ("ssh-rsa 2048 07:f9:...").
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Renci.SshNet;

namespace WinSCP
{
    public enum Protocol { Sftp }

    public enum TransferMode { Binary }

    public sealed class FilePermissions
    {
        public string Octal { get; set; }
    }

    public sealed class TransferOptions
    {
        public TransferMode TransferMode { get; set; }
        public FilePermissions FilePermissions { get; set; }
    }

    public sealed class SessionOptions
    {
        public Protocol Protocol { get; set; }
        public string HostName { get; set; }
        public int PortNumber { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string SshHostKeyFingerprint { get; set; }
    }

    public class SessionRemoteException : Exception
    {
        public SessionRemoteException(string message, Exception inner) : base(message, inner) { }
    }

    public class OperationResultBase
    {
        internal readonly List<Exception> Failures = new List<Exception>();

        public void Check()
        {
            if (Failures.Count > 0)
                throw new SessionRemoteException(Failures[0].Message, Failures[0]);
        }
    }

    public sealed class TransferOperationResult : OperationResultBase { }

    public sealed class RemovalOperationResult : OperationResultBase { }

    public sealed class Session : IDisposable
    {
        private SftpClient client;

        public bool Opened => client != null && client.IsConnected;

        public void Open(SessionOptions options)
        {
            string fingerprint = (options.SshHostKeyFingerprint ?? "").Split(' ').Last().ToLowerInvariant();
            client = new SftpClient(options.HostName, options.PortNumber, options.UserName, options.Password);
            client.HostKeyReceived += (s, e) => e.CanTrust = BitConverter.ToString(e.FingerPrint).Replace('-', ':').ToLowerInvariant() == fingerprint;
            client.Connect();
        }

        public bool FileExists(string path) => client.Exists(path);

        public void CreateDirectory(string path) => client.CreateDirectory(path);

        /// <summary>
        /// Uploads a file or a folder with its contents; a remote path ending in "/" is the folder
        /// to put it into. Failures are kept in the result for Check().
        /// </summary>
        public TransferOperationResult PutFiles(string localPath, string remotePath, bool remove = false, TransferOptions options = null)
        {
            var result = new TransferOperationResult();
            try
            {
                Put(localPath, remotePath, remove, options?.FilePermissions);
            }
            catch (Exception ex)
            {
                result.Failures.Add(ex);
            }
            return result;
        }

        private void Put(string localPath, string remotePath, bool remove, FilePermissions permissions)
        {
            string target = remotePath.EndsWith("/") ? remotePath + Path.GetFileName(localPath.TrimEnd('/', '\\')) : remotePath;
            if (Directory.Exists(localPath))
            {
                if (!client.Exists(target))
                    client.CreateDirectory(target);
                foreach (string entry in Directory.GetFileSystemEntries(localPath))
                    Put(entry, target + "/", remove, permissions);
            }
            else
            {
                using (var stream = File.OpenRead(localPath))
                    client.UploadFile(stream, target, true);
                if (remove)
                    File.Delete(localPath);
            }
            if (permissions != null)
                client.ChangePermissions(target, Convert.ToInt16(permissions.Octal, 8));
        }

        public RemovalOperationResult RemoveFiles(string path)
        {
            var result = new RemovalOperationResult();
            try
            {
                client.DeleteFile(path);
            }
            catch (Exception ex)
            {
                result.Failures.Add(ex);
            }
            return result;
        }

        public void Dispose()
        {
            client?.Dispose();
            client = null;
        }
    }
}
