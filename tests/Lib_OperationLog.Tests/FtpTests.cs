/*
 * Starts a disposable pyftpdlib FTP server on loopback and checks that the operation log files the
 * library writes arrive byte-for-byte in that server's folder. FtpServer picks a free port and
 * creates a fresh temp root. It launches python3 with write access, polls with TCP connects until
 * the server accepts, and on Dispose kills the process and deletes the folder. Each test points
 * the library's main and sub remotes at that port, triggers sending through Terminate or the
 * interval timer, and compares the local and remote bytes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

namespace ASM970.Lib.OperationLog.Tests
{
    /// <summary>
    /// ASC970ユニットのFTP受信の代わりに、127.0.0.1でpyftpdlibのFTPサーバーを起動します。
    /// </summary>
    public sealed class FtpServer : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so Port and Root are already set
        /// when the command line is built.
        /// </summary>
        public readonly int Port = FreePort();
        public readonly string Root = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "ftproot_" + Guid.NewGuid().ToString("N"))).FullName;
        private readonly Process process;

        public FtpServer()
        {
            // -w enables uploads and -d serves Root, so files the library sends appear directly
            // under Root with their own names.
            process = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"-m pyftpdlib -i 127.0.0.1 -p {Port} -w -d {Root}")
            {
                RedirectStandardError = true,
                RedirectStandardOutput = true,
            });
            // Reading both redirected streams asynchronously keeps the child from stalling on a
            // full pipe.
            process.BeginErrorReadLine();
            process.BeginOutputReadLine();
            // 接続を受け付けるまで待つ
            for (int i = 0; i < 100; i++)
            {
                // Up to 100 tries 100 ms apart gives startup about ten seconds; the first accepted
                // connection returns from the constructor and the client is closed at once.
                try
                {
                    using (new TcpClient("127.0.0.1", Port)) { return; }
                }
                catch (SocketException)
                {
                    Thread.Sleep(100);
                }
            }
            // Reached only when every attempt was refused.
            throw new InvalidOperationException("FTPサーバーが起動しません");
        }

        /// <summary>
        /// Binding to port 0 lets the OS choose an unused port; the listener is stopped right away
        /// so the number can be handed to another socket.
        /// </summary>
        public static int FreePort()
        {
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }

        public void Dispose()
        {
            // The process is killed and awaited before the recursive delete, so the server
            // releases the folder first.
            process.Kill();
            process.WaitForExit();
            Directory.Delete(Root, true);
        }
    }

    /// <summary>
    /// ASC970ユニットへの操作ログ送信のテストです。
    /// </summary>
    public class FtpTests : OpeLogTestBase
    {
        [Fact]
        public void Terminate_SendsChangedFileToMainWhileSubIsDown()
        {
            using (FtpServer server = new FtpServer())
            {
                clsCtrlOpeLog.Init("ope01", "操作員01", "ws01", "端末01", "ASC970-1");
                // The sub address is a second free port with nothing listening, so only the main
                // remote can receive the file.
                clsCtrlOpeLog.SetFtpTransmissionRemoteSetting("127.0.0.1:" + server.Port, "127.0.0.1:" + FtpServer.FreePort());
                // The expected remote name is the local log's file name under the server root.
                string remote = Path.Combine(server.Root, Path.GetFileName(LogPath("ope_cont_")));

                clsCtrlOpeLog.Other.OtherCont.Write(clsCtrlOpeLog.Other.OtherCont.OpeType.Logout, false);
                clsCtrlOpeLog.Terminate();
                Assert.Equal(File.ReadAllBytes(LogPath("ope_cont_")), File.ReadAllBytes(remote));
            }
        }

        [Fact]
        public void Timer_SendsToSubWhenOnlySubIsSetAndTerminateSendsLaterLines()
        {
            using (FtpServer server = new FtpServer())
            {
                clsMonOpeLog.Init("ope02", "操作員02", "ws02", "端末02", "ASC970-2");
                // Only the sub remote is set here, with the main remote left null.
                clsCtrlOpeLog.SetFtpTransmissionRemoteSetting(null, "127.0.0.1:" + server.Port);
                clsMonOpeLog.Mon.Menu.Write(clsMonOpeLog.Mon.Menu.OpeType.Logout, false);

                // 間隔0分のタイマーは直ちに一度だけ送信する
                clsCtrlOpeLog.SetFtpTransmissionIntervalSetting(0);
                string remote = Path.Combine(server.Root, Path.GetFileName(LogPath("ope_mon_")));
                // Waits up to about ten seconds for the timer's upload to appear.
                for (int i = 0; i < 100 && !File.Exists(remote); i++) { Thread.Sleep(100); }
                // Stopping the timer here means the later comparison depends on Terminate alone.
                clsCtrlOpeLog.StopFtpTimer();
                Assert.Equal(File.ReadAllBytes(LogPath("ope_mon_")), File.ReadAllBytes(remote));

                // 前回の送信後に書かれた行は終了時に送信される
                clsMonOpeLog.Mon.Menu.Write(clsMonOpeLog.Mon.Menu.OpeType.Snap, 1, false);
                // The Snap line was written after the timer's upload, so equal bytes afterwards
                // show Terminate sent the updated file.
                clsCtrlOpeLog.Terminate();
                Assert.Equal(File.ReadAllBytes(LogPath("ope_mon_")), File.ReadAllBytes(remote));
            }
        }
    }
}
