// 制御画面の操作ログを書き込み、ASC970ユニット(引数のアドレス)へ送信するサンプルです。
// 使い方: dotnet run --project examples/OpeLogSample -- <マスターのアドレス[:ポート]> [サブのアドレス[:ポート]]
using System;
using System.IO;
using ASM970.Lib.OperationLog;

// Identifies the operator, terminal and unit before any destination, interval or log line is set.
clsCtrlOpeLog.Init("ope01", "操作員01", "ws01", "端末01", "ASC970-1");
// The first argument is required as the master address, and the sub address is passed as null when
// only one argument is given.
clsCtrlOpeLog.SetFtpTransmissionRemoteSetting(args[0], args.Length > 1 ? args[1] : null);
clsCtrlOpeLog.SetFtpTransmissionIntervalSetting(1);

clsCtrlOpeLog.Area.AreaPanel.Write(clsCtrlOpeLog.Area.AreaPanel.OpeType.AreaChange, false);
clsCtrlOpeLog.CamTree.CamPanel.Write(clsCtrlOpeLog.CamTree.CamPanel.OpeType.CamSel, 3, false);
clsCtrlOpeLog.Seq.TourPanel.Write(clsCtrlOpeLog.Seq.TourPanel.OpeType.Run, false, "ツアー1");
clsCtrlOpeLog.Alarm.AlmPanel.Write(clsCtrlOpeLog.Alarm.AlmPanel.OpeType.Armed, true);

Console.WriteLine("操作ログフォルダ: " + clsCtrlOpeLog.GetOpeLogFolderPath());
Console.WriteLine("変換処理用パラメータ: " + clsCtrlOpeLog.GetNDConvProcParam());

// 終了時に未送信の操作ログを送信する
clsCtrlOpeLog.Terminate();

// Rebuilds today's log path from the log folder, the ope_cont_ prefix and the yyyyMMdd date, then
// prints the whole file after the final send.
string logFile = Path.Combine(clsCtrlOpeLog.GetOpeLogFolderPath(), "ope_cont_" + DateTime.Now.ToString("yyyyMMdd") + ".log");
Console.WriteLine(logFile);
Console.Write(File.ReadAllText(logFile));
