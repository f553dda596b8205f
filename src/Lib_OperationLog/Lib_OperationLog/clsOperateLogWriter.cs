/*
 * Appends comma-separated operation lines to a per-day log file and uploads changed log files by
 * FTP to a master and an optional sub unit, through one shared instance. Setting
 * FtpTransmissionInterval starts a thread-pool timer that calls OnFtpTimer. Write, the timer
 * callback, StopFtpTimer and Terminate all take lockObj, so a line is never appended while a send
 * is running. SendOpeLog picks the files whose size differs from the size stored in sentFiles and
 * uploads each one to every unit. It stores the new sizes only when every unit succeeded, so one
 * failure makes the next send repeat those files to all units.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;

namespace ASM970.Lib.OperationLog
{
    /// <summary>
    /// 操作ログファイルへの書き込みと、ASC970ユニットへのFTP送信を行うクラスです。
    /// </summary>
    internal class clsOperateLogWriter
    {
        #region  属性
        /// <summary>
        /// プロセスで唯一の書き込みクラス
        /// </summary>
        public static readonly clsOperateLogWriter Instance = new clsOperateLogWriter();

        /// <summary>
        /// 書き込みと送信の排他用(タイマーは別スレッドで動作する)
        /// </summary>
        private readonly object lockObj = new object();

        /// <summary>
        /// FTP送信タイマー
        /// </summary>
        private Timer ftpTimer;

        /// <summary>
        /// 全ユニットへ送信済みのファイル(フルパス)とそのサイズ
        /// </summary>
        private readonly Dictionary<string, long> sentFiles = new Dictionary<string, long>();

        public string Operator { get; set; }            //操作員ＩＤ
        public string OperatorName { get; set; }        //操作員名
        public string Client { get; set; }              //端末識別番号
        public string ClientName { get; set; }          //端末識別名
        public string ASC970Unit { get; set; }          //ASC970ユニット名
        /// <summary>
        /// The day file is this prefix plus yyyyMMdd plus .log, and SendOpeLog lists files matching
        /// this prefix followed by *.log.
        /// </summary>
        public string OpeLogFileName { get; set; }      //操作ログファイル名(日付の前まで)
        /// <summary>
        /// Each address is an FTP host with an optional :port, and a null or empty address leaves
        /// that unit out of sending.
        /// </summary>
        public string ASC970UnitMainIP { get; set; }    //送信先(マスター)
        public string ASC970UnitSubIP { get; set; }     //送信先(サブ)

        /// <summary>
        /// 操作ログフォルダ(既定は実行ファイルと同じ場所のOpeLogフォルダ)
        /// </summary>
        public string OpeLogFolderPath { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "OpeLog");

        /// <summary>
        /// 送信間隔(ミリ秒)。設定するとFTP送信タイマーを開始(実行中なら間隔を変更)します。
        /// </summary>
        public int FtpTransmissionInterval
        {
            // The value in milliseconds is both the first delay and the period, so 1000 sends
            // after one second and then every second.
            set
            {
                lock (lockObj)
                {
                    if (ftpTimer == null)
                    {
                        ftpTimer = new Timer(OnFtpTimer, null, value, value);
                    }
                    else
                    {
                        // Change resets both the due time and the period of the running timer.
                        ftpTimer.Change(value, value);
                    }
                }
            }
        }
        #endregion

        #region  メソッド
        /// <summary>
        /// Private, so Instance is the only writer.
        /// </summary>
        private clsOperateLogWriter()
        {
        }

        /// <summary>
        /// 本日の操作ログファイルへ１行追記します。
        /// </summary>
        /// <param name="msgID">メッセージキー</param>
        /// <param name="prm">置換パラメータ</param>
        /// <param name="cam">カメラ番号</param>
        /// <param name="rec">記録番号</param>
        /// <param name="mon">モニタ番号</param>
        /// <param name="operationType">ロガ制御方法</param>
        /// <param name="byProgram">プログラムによる自動処理の場合はtrue</param>
        public void Write(string msgID, string prm, int cam, int rec, int mon, string operationType, bool byProgram)
        {
            string msg = clsOpeLogRef.GetMessage(msgID, mon, cam, rec, prm);
            if (byProgram) { msg = "(プログラムで実行)" + msg; }

            // Captured once, so the timestamp and the file date agree even when the call straddles
            // midnight.
            DateTime now = DateTime.Now;
            // Produces nine fields: time, operationType, msgID, the five identity properties and
            // the message.
            string line = now.ToString("yyyy/MM/dd HH:mm:ss") + "," + operationType + "," + msgID + ","
                        + Operator + "," + OperatorName + "," + Client + "," + ClientName + "," + ASC970Unit + "," + msg;

            lock (lockObj)
            {
                try
                {
                    // Creates the folder on the first write and does nothing if it already exists.
                    Directory.CreateDirectory(OpeLogFolderPath);
                    string path = Path.Combine(OpeLogFolderPath, OpeLogFileName + now.ToString("yyyyMMdd") + ".log");
                    File.AppendAllText(path, line + Environment.NewLine, Encoding.UTF8);
                }
                catch (Exception ex)
                {
                    // A failed append is only traced, so the line is lost and the caller is not
                    // told.
                    Trace.WriteLine("### clsOperateLogWriter:Write:" + ex.Message);
                }
            }
        }

        /// <summary>
        /// 実行中の送信が終わり次第、FTP送信タイマーを終了します。
        /// </summary>
        public void StopFtpTimer()
        {
            lock (lockObj)
            {
                if (ftpTimer != null)
                {
                    // Dispose does not wait for a callback that is already waiting on lockObj, so
                    // OnFtpTimer checks for null after taking the lock.
                    ftpTimer.Dispose();
                    ftpTimer = null;
                }
            }
        }

        /// <summary>
        /// 終了処理。前回の送信以降に変更された操作ログを送信します。
        /// </summary>
        public void Terminate()
        {
            lock (lockObj)
            {
                // Sends once whether or not the timer is running, and leaves the timer as it is.
                SendOpeLog();
            }
        }

        /// <summary>
        /// FTP送信タイマー処理
        /// </summary>
        private void OnFtpTimer(object state)
        {
            lock (lockObj)
            {
                //停止後に待っていた処理は送信しない
                if (ftpTimer == null) { return; }
                SendOpeLog();
            }
        }

        /// <summary>
        /// 前回の送信以降に変更された操作ログを各ASC970ユニットへ送信します。(lockObjを取得して呼び出すこと)
        /// </summary>
        private void SendOpeLog()
        {
            List<string> units = new List<string>();
            if (!string.IsNullOrEmpty(ASC970UnitMainIP)) { units.Add(ASC970UnitMainIP); }
            if (!string.IsNullOrEmpty(ASC970UnitSubIP)) { units.Add(ASC970UnitSubIP); }
            // Returns without sending if no unit address is set or the folder does not exist yet.
            if (units.Count == 0 || !Directory.Exists(OpeLogFolderPath)) { return; }

            //変更されたファイル
            List<FileInfo> files = new List<FileInfo>();
            // A null prefix yields *.log, which matches every log file in the folder.
            foreach (string path in Directory.GetFiles(OpeLogFolderPath, OpeLogFileName + "*.log"))
            {
                FileInfo fi = new FileInfo(path);
                long sentLength;
                // A file never sent, or one stored at 120 bytes that is now 180 bytes, is uploaded
                // again in full.
                if (!sentFiles.TryGetValue(fi.FullName, out sentLength) || sentLength != fi.Length)
                {
                    files.Add(fi);
                }
            }

            bool allSent = true;
            foreach (string unit in units)
            {
                // The first failed upload skips the remaining files for this unit, and sending
                // moves on to the next unit.
                try
                {
                    foreach (FileInfo fi in files)
                    {
                        Upload(unit, fi);
                    }
                }
                catch (Exception ex)
                {
                    //接続できないユニットは次回に再送する
                    Trace.WriteLine("### clsOperateLogWriter:SendOpeLog:" + unit + ":" + ex.Message);
                    allSent = false;
                }
            }

            if (allSent)
            {
                foreach (FileInfo fi in files)
                {
                    // Stores the lengths read while listing, and because the lock blocks Write,
                    // they match the uploaded content.
                    sentFiles[fi.FullName] = fi.Length;
                }
            }
        }

        /// <summary>
        /// ファイルをASC970ユニットへアップロード(上書き)します。
        /// </summary>
        /// <param name="unit">ASC970ユニットのアドレス(ポート指定可)</param>
        /// <param name="fi">送信ファイル</param>
        private static void Upload(string unit, FileInfo fi)
        {
            byte[] data = File.ReadAllBytes(fi.FullName);
            // Uploads to the root of the FTP server under the local file name, replacing any file
            // already there.
            FtpWebRequest req = (FtpWebRequest)WebRequest.Create("ftp://" + unit + "/" + fi.Name);
            req.Method = WebRequestMethods.Ftp.UploadFile;
            req.Credentials = new NetworkCredential("anonymous", "");
            using (Stream stream = req.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            // GetResponse completes the transfer and throws a WebException when the server reports
            // an error, which SendOpeLog counts as a failed unit.
            using (req.GetResponse())
            {
            }
        }
        #endregion
    }
}
