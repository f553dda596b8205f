/*
 * Records monitoring-screen operations by building a message ID from fixed codes and an operation
 * number, then passing it with its parameters to the object returned by
 * clsOperateLogWriter.Instance. Init copies operator, client and unit details plus the file prefix
 * "ope_mon_" into that writer, and SetOpeLogFolderPath sets its folder. Both only assign
 * properties, so they must run before the Write calls whose output should carry those values. The
 * three public Write overloads of Mon.Menu fill in defaults and funnel into one private Write,
 * which composes the ID and supplies the operation-method code "10".
 */
using ASM970.Lib.OperationLog.Properties;
namespace ASM970.Lib.OperationLog
{    
    /// <summary>
    /// モニタリング画面の操作ログ書き込みを行うクラスです。
    /// </summary>
    /// <remarks>
    /// 操作ログの書き込みを行う場合は以下の流れで行ってください。
    /// １．clsMonOpeLog.Init()を呼び出して操作員・端末の情報を設定する。
    /// ２．画面イベントの対応処理内で操作種別に応じたclsMonOpeLog.Mon.******.Write()メソッドを呼び出して操作ログファイルへ記録。
    /// </remarks>
    public static class clsMonOpeLog
    {
        /// <summary>
        /// 処理ID
        /// </summary>
        private const string ProcID = "2";

        /// <summary>
        /// モニタの操作ログに記録する操作員・端末の情報と操作ログファイル名を設定します。
        /// </summary>
        /// <param name="opeId">操作員ＩＤ</param>
        /// <param name="opeName">操作員名</param>
        /// <param name="clientId">端末識別番号</param>
        /// <param name="clientName">端末識別名</param>
        /// <param name="asc970">ASC970ユニット名</param>
        public static void Init(string opeId, string opeName, string clientId, string clientName, string asc970)
        {
            // Each assignment overwrites what the writer held before, so a later call to this or
            // another screen's Init replaces these values; no argument is checked for null or
            // empty.
            clsOperateLogWriter.Instance.Client = clientId;
            clsOperateLogWriter.Instance.ClientName = clientName;
            clsOperateLogWriter.Instance.Operator = opeId;
            clsOperateLogWriter.Instance.OperatorName = opeName;
            clsOperateLogWriter.Instance.ASC970Unit = asc970;
            // Only the prefix is set here; clsOperateLogWriter decides how the full file name is
            // completed.
            clsOperateLogWriter.Instance.OpeLogFileName = "ope_mon_";
        }

        /// <summary>
        /// モニタの操作ログを格納するフォルダへのパス設定します。
        /// </summary>
        /// <param name="strPath">パス</param>
        /// <remarks>
        /// 操作ログの初期化処理前にモニタの操作ログフォルダを変更したい場合に実施します。
        /// </remarks>
        public static void SetOpeLogFolderPath (string strPath)
        {
            // The path is stored as given, with no validation, and applies to whatever the writer
            // does after this assignment.
            clsOperateLogWriter.Instance.OpeLogFolderPath = strPath;
        }

        /// <summary>
        /// モニタリング画面に記録する操作ログです。
        /// </summary>
        public static class Mon
        {
            /// <summary>
            /// 制御内容キー
            /// </summary>
            private const string ControlID = "01";

            /// <summary>
            /// 制御方法
            /// </summary>
            private const string OperationType = "10";
        
            /// <summary>
            /// メニュー操作ログを記録するクラス
            /// </summary>
            public static class Menu
            {
                /// <summary>
                /// GUIID
                /// </summary>
                private const string GuiID = "01";

                /// <summary>
                /// メニュー操作ログを記録します。
                /// </summary>
                /// <param name="ope">出力したい操作内容の列挙型</param>
                /// <param name="byProgram">プログラムによる自動処理の場合はtrueそれ以外はfalseを設定</param>
                public static void Write(OpeType ope, bool byProgram)
                {
                    // No extra text, camera, recorder or submonitor is given, so prm becomes
                    // string.Empty and the three IDs are 0, which the private Write's comments
                    // describe as the omitted value.
                    Write(ope, string.Empty, 0, 0, 0, byProgram);
                }

                /// <summary>
                /// メニュー操作ログを記録します。
                /// </summary>
                /// <param name="ope">出力したい操作内容の列挙型</param>
                /// <param name="byProgram">プログラムによる自動処理の場合はtrueそれ以外はfalseを設定</param>
                /// <param name="prm">ロガテキスト内容３</param>
                public static void Write(OpeType ope, bool byProgram, string prm)
                {
                    // Only the logger text is supplied, and camera, recorder and submonitor detail
                    // stay 0. The argument order differs from the private overload, where prm
                    // comes second.
                    Write(ope, prm, 0, 0, 0, byProgram);
                }

                /// <summary>
                /// メニュー操作ログを記録します。
                /// </summary>
                /// <param name="ope">出力したい操作内容の列挙型</param>
                /// <param name="cam">カメラID</param>
                /// <param name="byProgram">プログラムによる自動処理の場合はtrueそれ以外はfalseを設定</param>
                public static void Write(OpeType ope, int cam, bool byProgram)
                {
                    // Used when an operation concerns a specific camera. The recorder ID and
                    // submonitor detail are still fixed at 0, because no public overload lets a
                    // caller set them.
                    Write(ope, string.Empty, cam, 0, 0, byProgram);
                }
                
                /// <summary>
                /// メニュー操作ログを記録します。
                /// </summary>
                /// <param name="ope">出力したい操作内容の列挙型</param>
                /// <param name="prm">ロガテキスト内容３</param>
                /// <param name="cam">カメラID</param>
                /// <param name="rec">録画機ID</param>
                /// <param name="mon">サブモニタ機能明細</param>
                /// <param name="byProgram">プログラムによる自動処理の場合はtrueそれ以外はfalseを設定</param>
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    // ロガ制御方法（10：操作ログ）
                    // ロガ制御内容キー（01：メニュー／ツールボタン）
                    // GUI操作種別--＞「操作内容と操作種別の対応」を参照
                    // カメラ--＞モニタリング画面の場合、俯瞰カメラ又は一覧で選択されているカメラのカメラID(指定なしの場合はゼロ埋め)
                    // サブモニタ機能明細--＞モニタリング画面のサブモニタの場合、「画面明細」項を参照。省略時は0

                    // 操作内容種別
                    string strOperationType = ((int)ope).ToString().PadLeft(2, '0');

                    // The ID joins "msg", the process ID, the GUI ID, the control key and the
                    // two-digit operation number. For example, OpeType.Snap (2) pads to "02",
                    // giving "msg" + "2" + "01" + "01" + "02" = "msg2010102", and ELZoom (24)
                    // gives "msg2010124". PadLeft only pads and never truncates, so an enum value
                    // above 99 cast in would produce a longer ID.
                    string msgID = "msg" + ProcID + GuiID + ControlID + strOperationType;

                    // The last-but-one argument is the Mon class constant "10", which is separate
                    // from the control key and GUI ID already used in msgID. byProgram is
                    // forwarded unchanged.
                    clsOperateLogWriter.Instance.Write(msgID,
                                               prm,
                                               cam,
                                               rec,
                                               mon,
                                               OperationType, byProgram);
                }

                /// <summary>
                /// メニュー操作ログに記録する操作種別です。
                /// </summary>
                public enum OpeType
                {
                    /// <summary>ＡＳＭレイアウト変更</summary>
                    ASMLayoutChange = 1,
                    /// <summary>スナップショット</summary>
                    Snap = 2,
                    /// <summary>光学ズーム実行</summary>
                    OptZoom = 3,
                    /// <summary>操作者ログアウト</summary>
                    Logout = 4,
                    /// <summary>再生操作開始</summary>
                    StartPbCtrl = 5,
                    /// <summary>再生</summary>
                    InstPbStart = 6,
                    /// <summary>停止</summary>
                    InstPbStop = 7,
                    /// <summary>一時停止</summary>
                    InstPbPause = 8,
                    /// <summary>早送り</summary>
                    InstPbFF = 9,
                    /// <summary>巻戻し</summary>
                    InstPbREW = 10,
                    /// <summary>コマ戻し</summary>
                    InstPbPrev = 11,
                    /// <summary>コマ送り</summary>
                    InstPbNext = 12,
                    /// <summary>逆再生</summary>
                    InstPbReverse = 13,
                    /// <summary>全画面表示</summary>
                    MaximizeScreen = 14,
                    /// <summary>縮小表示</summary>
                    RestoreScreen = 15,
                    /// <summary>音声送信有効化</summary>
                    AudioTransOn = 16,
                    /// <summary>音声送信無効化</summary>
                    AudioTransOff = 17,
                    /// <summary>音声受信有効化</summary>
                    AudioRecpOn = 18,
                    /// <summary>音声受信無効化</summary>
                    AudioRecpOff = 19,
                    /// <summary>OSDのすべて有効化</summary>
                    AllOSDOn = 20,
                    /// <summary>OSDのすべて無効化</summary>
                    AllOSDOff = 21,
                    /// <summary>モニタリング動画ロック</summary>
                    MonLock = 22,
                    /// <summary>モニタリング動画アンロック</summary>
                    MonUnlock = 23,
                    /// <summary>ズームキャプチャー</summary>
                    ELZoom = 24
                }
            }
        }
    }
}
