/*
 * Tests the operation log writers: each test calls Init and a Write method of one screen class,
 * then reads the dated log back and checks its comma-separated fields. The asserts fix the layout:
 * field 0 is a timestamp, field 1 a type number, field 2 a message id, fields 3 to 7 the five Init
 * values and field 8 the message text. OpeLogTestBase gives every test its own temp log folder
 * and, on Dispose, stops the FTP timer, clears the remotes and removes the folder. The GetMessage
 * tests call clsOpeLogRef directly without writing files.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

// 操作ログの書き込みクラスはプロセスで一つのため、テストは一つずつ実行する
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ASM970.Lib.OperationLog.Tests
{
    /// <summary>
    /// テストごとの操作ログフォルダを用意し、後始末するクラスです。
    /// </summary>
    public abstract class OpeLogTestBase : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance per test, so every test gets its own folder name.
        /// </summary>
        protected readonly string folder = Path.Combine(Path.GetTempPath(), "opelog_" + Guid.NewGuid().ToString("N"));

        protected OpeLogTestBase()
        {
            // The test for GetOpeLogFolderPath expects clsCtrlOpeLog to report this same folder,
            // so this one call sets it for the writers tested here.
            clsMonOpeLog.SetOpeLogFolderPath(folder);
        }

        public void Dispose()
        {
            // The timer is stopped and the remotes cleared so FTP settings from one test do not
            // carry into the next.
            clsCtrlOpeLog.StopFtpTimer();
            clsCtrlOpeLog.SetFtpTransmissionRemoteSetting(null, null);
            // The folder may be absent when a test wrote no line.
            if (Directory.Exists(folder)) { Directory.Delete(folder, true); }
        }

        protected string LogPath(string prefix)
        {
            // The file name is the prefix, an eight-digit date from the current local time, and
            // ".log".
            return Path.Combine(folder, prefix + DateTime.Now.ToString("yyyyMMdd") + ".log");
        }

    }

    /// <summary>
    /// 各画面の操作ログ書き込みとメッセージ参照のテストです。
    /// </summary>
    public class OpeLogTests : OpeLogTestBase
    {
        private string[][] ReadLines(string prefix)
        {
            // Every line is split on commas into its fields.
            return File.ReadAllLines(LogPath(prefix)).Select(l => l.Split(',')).ToArray();
        }

        [Fact]
        public void CtrlWrite_AppendsLineWithFieldsAndCameraNumber()
        {
            clsCtrlOpeLog.Init("ope01", "操作員01", "ws01", "端末01", "ASC970-1");
            clsCtrlOpeLog.CamTree.CamPanel.Write(clsCtrlOpeLog.CamTree.CamPanel.OpeType.CamSel, 5, false);

            string[] f = Assert.Single(ReadLines("ope_cont_"));
            // The timestamp must parse in the given format and lie within one minute of now.
            Assert.True(DateTime.Now - DateTime.ParseExact(f[0], "yyyy/MM/dd HH:mm:ss", null) < TimeSpan.FromMinutes(1));
            // Skip(1) compares fields 1 to 8: type 3, the message id, the Init values and the text
            // with camera 5.
            Assert.Equal(new[] { "3", "msg1030101", "ope01", "操作員01", "ws01", "端末01", "ASC970-1", "カメラ選択 カメラ5" }, f.Skip(1));
        }

        [Fact]
        public void CtrlWrite_NoCameraWritesNothingAndByProgramMarksText()
        {
            clsCtrlOpeLog.Init("ope01", "操作員01", "ws01", "端末01", "ASC970-1");
            // Camera number 0 must produce no line, so no file is created.
            clsCtrlOpeLog.CamCtl.CamCtlPanel.Write(clsCtrlOpeLog.CamCtl.CamCtlPanel.OpeType.Zoom, 0, false);
            Assert.False(File.Exists(LogPath("ope_cont_")));

            clsCtrlOpeLog.Alarm.AlmPanel.Write(clsCtrlOpeLog.Alarm.AlmPanel.OpeType.Armed, true);
            // Passing true prefixes the text with the program-execution mark.
            Assert.Equal("(プログラムで実行)アラーム警戒状態", Assert.Single(ReadLines("ope_cont_"))[8]);
        }

        [Fact]
        public void CtrlWrite_DvrEventDownloadAndBurnToAreType7()
        {
            clsCtrlOpeLog.Init("ope01", "操作員01", "ws01", "端末01", "ASC970-1");
            clsCtrlOpeLog.Srh.DVREvent.Write(clsCtrlOpeLog.Srh.DVREvent.OpeType.Download, 2, false);
            clsCtrlOpeLog.Srh.DVREvent.Write(clsCtrlOpeLog.Srh.DVREvent.OpeType.BurnTo, false);
            clsCtrlOpeLog.Srh.DVREvent.Write(clsCtrlOpeLog.Srh.DVREvent.OpeType.Search, false);

            // Download and BurnTo are logged as type 7, while Search stays type 6.
            Assert.Equal(new[] { "7", "7", "6" }, ReadLines("ope_cont_").Select(f => f[1]));
        }

        [Fact]
        public void MonWrite_AllOverloadsGoToMonFile()
        {
            clsMonOpeLog.Init("ope02", "操作員02", "ws02", "端末02", "ASC970-2");
            clsMonOpeLog.Mon.Menu.Write(clsMonOpeLog.Mon.Menu.OpeType.Logout, false);
            clsMonOpeLog.Mon.Menu.Write(clsMonOpeLog.Mon.Menu.OpeType.ASMLayoutChange, false, "L4");
            clsMonOpeLog.Mon.Menu.Write(clsMonOpeLog.Mon.Menu.OpeType.Snap, 7, false);

            string[][] lines = ReadLines("ope_mon_");
            // All three overloads write to the mon file; the layout overload appends its string
            // argument to the text.
            Assert.Equal(new[] { "msg2010104", "msg2010101", "msg2010102" }, lines.Select(f => f[2]));
            Assert.Equal(new[] { "操作者ログアウト", "ＡＳＭレイアウト変更 L4", "スナップショット カメラ7" }, lines.Select(f => f[8]));
            Assert.All(lines, f => Assert.Equal("10", f[1]));
        }

        [Fact]
        public void NDConvWrite_GoesToNDImgFile()
        {
            clsNDConvOpeLog.Init("ope03", "操作員03", "ws03", "端末03", "ASC970-3");
            clsNDConvOpeLog.Mp4Convert.Other.Write(clsNDConvOpeLog.Mp4Convert.Other.OpeType.Cancel, false);

            string[] f = Assert.Single(ReadLines("ope_ndimg_"));
            // The ND conversion writer uses type 11 and the "ope_ndimg_" file.
            Assert.Equal(new[] { "11", "msg3010102" }, f.Skip(1).Take(2));
            Assert.Equal("圧縮動画変換のキャンセル操作", f[8]);
        }

        [Fact]
        public void GetNDConvProcParam_ReturnsInitValues()
        {
            clsCtrlOpeLog.Init("ope04", "操作員04", "ws04", "端末04", "ASC970-4");

            // The five Init values are joined with commas and wrapped in double quotes as a single
            // argument.
            Assert.Equal("\"ope04,操作員04,ws04,端末04,ASC970-4\"", clsCtrlOpeLog.GetNDConvProcParam());
            Assert.Equal(folder, clsCtrlOpeLog.GetOpeLogFolderPath());
        }

        [Fact]
        public void GetMessage_ReplacesByPrmRecCamMonOrder()
        {
            // A non-empty string argument replaces the camera number; with "" or null, (1,2,3)
            // gives 3 and (1,2,0) gives 2.
            Assert.Equal("カメラ選択 カメラp", clsOpeLogRef.GetMessage("msg1030101", 1, 2, 3, "p"));
            Assert.Equal("カメラ選択 カメラ3", clsOpeLogRef.GetMessage("msg1030101", 1, 2, 3, ""));
            Assert.Equal("カメラ選択 カメラ2", clsOpeLogRef.GetMessage("msg1030101", 1, 2, 0, null));
            Assert.Equal("モニタ選択 モニタ1", clsOpeLogRef.GetMessage("msg1020101", 1, 0, 0, null));
            // An unknown message id yields an empty string.
            Assert.Equal("", clsOpeLogRef.GetMessage("msg9999999", 1, 0, 0, null));
            // This overload formats the given text directly, replacing {0} with "L2".
            Assert.Equal("レイアウト L2", clsOpeLogRef.GetMessage(0, 0, 0, "L2", "レイアウト {0}"));
        }
    }
}
