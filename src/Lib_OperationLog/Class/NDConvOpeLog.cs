/*
 * Records operations on the ND file compressed-video conversion screen, following the same pattern
 * as the monitoring log but with process ID "3", file prefix "ope_ndimg_" and operation-method
 * code "11". Init and SetOpeLogFolderPath assign properties on the clsOperateLogWriter.Instance
 * object. Mp4Convert.Other.Write builds a message ID and passes it to that object's Write.
 */
using ASM970.Lib.OperationLog.Properties;
namespace ASM970.Lib.OperationLog
{    
    /// <summary>
    /// ＮＤファイルの圧縮動画変換画面の操作ログ書き込みを行うクラスです。
    /// </summary>
    /// <remarks>
    /// 操作ログの書き込みを行う場合は以下の流れで行ってください。
    /// １．clsNDConvOpeLog.Init()を呼び出して操作員・端末の情報を設定する。
    /// ２．画面イベントの対応処理内で操作種別に応じたclsNDConvOpeLog.Mp4Convert.******.Write()メソッドを呼び出して操作ログファイルへ記録。
    /// </remarks>
    public static class clsNDConvOpeLog
    {
        /// <summary>
        /// 処理ID
        /// </summary>
        private const string ProcID = "3";

        /// <summary>
        /// ＮＤファイルを動画へ変換する画面の操作ログに記録する操作員・端末の情報と操作ログファイル名を設定します。
        /// </summary>
        /// <param name="opeId">操作員ＩＤ</param>
        /// <param name="opeName">操作員名</param>
        /// <param name="clientId">端末識別番号</param>
        /// <param name="clientName">端末識別名</param>
        /// <param name="asc970">ASC970ユニット名</param>
        public static void Init(string opeId, string opeName, string clientId, string clientName, string asc970)
        {
            // These are the same writer properties that the monitoring Init assigns. If both
            // screens' Init calls reach the same writer instance, the later call replaces these
            // values.
            clsOperateLogWriter.Instance.Client = clientId;
            clsOperateLogWriter.Instance.ClientName = clientName;
            clsOperateLogWriter.Instance.Operator = opeId;
            clsOperateLogWriter.Instance.OperatorName = opeName;
            clsOperateLogWriter.Instance.ASC970Unit = asc970;
            // The prefix "ope_ndimg_" differs from the monitoring screen's "ope_mon_".
            clsOperateLogWriter.Instance.OpeLogFileName = "ope_ndimg_";
        }

        /// <summary>
        /// ＮＤファイルの圧縮動画変換画面の操作ログを格納するフォルダへのパス設定します。
        /// </summary>
        /// <param name="strPath">パス</param>
        /// <remarks>
        /// 操作ログの初期化処理前にＮＤファイルの圧縮動画変換画面の操作ログフォルダを変更したい場合に実施します。
        /// </remarks>
        public static void SetOpeLogFolderPath(string strPath)
        {
            // Like the monitoring version, this stores the path without checks and only assigns
            // the writer's folder path.
            clsOperateLogWriter.Instance.OpeLogFolderPath = strPath;
        }

        /// <summary>
        /// ＮＤファイルの圧縮動画変換画面に記録する操作ログです。
        /// </summary>
        public static class Mp4Convert
        {
            /// <summary>
            /// 制御内容キー
            /// </summary>
            private const string ControlID = "01";

            /// <summary>
            /// 制御方法
            /// </summary>
            private const string OperationType = "11";
        
            /// <summary>
            /// その他の操作ログを記録するクラス
            /// </summary>
            public static class Other
            {
                /// <summary>
                /// GUIID
                /// </summary>
                private const string GuiID = "01";

                /// <summary>
                /// その他の操作ログを記録します。
                /// </summary>
                /// <param name="ope">出力したい操作内容の列挙型</param>
                /// <param name="byProgram">プログラムによる自動処理の場合はtrueそれ以外はfalseを設定</param>
                public static void Write(OpeType ope, bool byProgram)
                {
                    // This is the only public overload, so every entry logged here has empty text
                    // and 0 for camera, recorder and submonitor detail.
                    Write(ope, string.Empty, 0, 0, 0, byProgram);
                }
                
                /// <summary>
                /// その他の操作ログを記録します。
                /// </summary>
                /// <param name="ope">出力したい操作内容の列挙型</param>
                /// <param name="prm">ロガテキスト内容３</param>
                /// <param name="cam">カメラID</param>
                /// <param name="rec">録画機ID</param>
                /// <param name="mon">サブモニタ機能明細</param>
                /// <param name="byProgram">プログラムによる自動処理の場合はtrueそれ以外はfalseを設定</param>
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    // ロガ制御方法（11）
                    // ロガ制御内容キー（01：メニュー／ツールボタン）
                    // GUI操作種別--＞「操作内容と操作種別の対応」を参照
                    // 操作内容種別
                    string strOperationType = ((int)ope).ToString().PadLeft(2, '0');

                    // For example, OpeType.Start (1) pads to "01", giving "msg" + "3" + "01" +
                    // "01" + "01" = "msg3010101", and Cancel (2) gives "msg3010102". The leading
                    // process ID "3" keeps these IDs apart from the monitoring screen's "msg2…"
                    // IDs, even though the GUI ID and control key are "01" in both.
                    string msgID = "msg" + ProcID + GuiID + ControlID + strOperationType;

                    // The Mp4Convert constant "11" is sent as the operation-method code, whereas
                    // the monitoring log sends "10". byProgram is passed through unchanged.
                    clsOperateLogWriter.Instance.Write(msgID,
                                               prm,
                                               cam,
                                               rec,
                                               mon,
                                               OperationType, byProgram);
                }

                /// <summary>
                /// その他操作ログに記録する操作種別です。
                /// </summary>
                public enum OpeType
                {
                    /// <summary>圧縮動画変換の開始操作</summary>
                    Start = 1,
                    /// <summary>圧縮動画変換のキャンセル操作</summary>
                    Cancel = 2
                }
            }
        }
    }
}
