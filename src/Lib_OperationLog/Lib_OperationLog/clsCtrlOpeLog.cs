/*
 * Builds operation-log records and hands each one to the shared clsOperateLogWriter.Instance, and
 * also passes session and FTP transfer settings to that same instance. Init stores the operator,
 * workstation and unit values that GetNDConvProcParam later reads back, so Init has to run first
 * for that string to hold real values. Terminate stops the FTP timer before it shuts the writer
 * down. Each nested class pairs a two-digit control ID and an operation-type code with inner panel
 * classes, and each panel holds a GUI ID and an enum of actions. Public Write overloads fill the
 * camera, recorder or monitor slot and some of them drop out-of-range numbers; a private Write
 * then joins a fixed prefix, the IDs and the zero-padded enum value into a message ID and calls
 * the writer.
 */
namespace ASM970.Lib.OperationLog
{
    /// <summary>
    /// Holds no state of its own. Every value it sets or reads is a property of
    /// clsOperateLogWriter.Instance, and every log call ends in that instance's Write.
    /// </summary>
    public static class clsCtrlOpeLog
    {
        //操作ログ出力結果
        #region  属性
        private const string ProcID = "1";  //固定値("1")
        #endregion

        /// <summary>
        /// 変換処理用パラメータ取得
        /// </summary>
        /// <returns>変換用パラメータ</returns>
        public static string GetNDConvProcParam()
        {
            // Builds the parameter from five writer properties in a fixed order: operator ID,
            // operator name, WSID, WS name and unit info. Values are joined as they are, with no
            // escaping.
            string prm = "";

            //パラメータ作成
            prm += clsOperateLogWriter.Instance.Operator + ",";         //オペレータID
            // A null value adds an empty string, so the text always has exactly four commas,
            // however many values are unset.
            prm += clsOperateLogWriter.Instance.OperatorName + ",";     //オペレータネーム
            prm += clsOperateLogWriter.Instance.Client + ",";           //WSID
            prm += clsOperateLogWriter.Instance.ClientName + ",";       //WS名
            prm += clsOperateLogWriter.Instance.ASC970Unit;               //ASC970情報
            // The whole list gets one pair of double quotes. For example, values A, B, C, D and E
            // give the eleven-character text "A,B,C,D,E", quotes included.
            prm = "\"" + prm + "\"";
            return prm;
        }


        /// <summary>
        /// Stores the identity values that GetNDConvProcParam reads back. The parameters arrive in
        /// the same order that method emits them, although the assignments below start with the
        /// client.
        /// </summary>
        public static void Init(string opeId,string opeName,string clientId,string clientName,string asc970)
        {
            clsOperateLogWriter.Instance.Client = clientId;
            clsOperateLogWriter.Instance.ClientName = clientName;
            clsOperateLogWriter.Instance.Operator = opeId;
            clsOperateLogWriter.Instance.OperatorName = opeName;
            clsOperateLogWriter.Instance.ASC970Unit = asc970;

            // The log file name prefix is fixed here and takes no parameter, so each Init call
            // resets it to this value.
            clsOperateLogWriter.Instance.OpeLogFileName = "ope_cont_";
        }
        /// <summary>
        /// Stores both addresses exactly as given. This method checks neither one, so any special
        /// handling of a null first address has to happen in the writer.
        /// </summary>
        public static void SetFtpTransmissionRemoteSetting(string asc970MainIp,string asc970SubIp)
        {
            // ASC970ユニットに定義されているマスターとサブのIPをそれぞれ入力
            // IPを一つだけ指定したい場合は第一引数がnullの時のみ第二引数がマスター
            // マスターとサブ両方に設定するために
            clsOperateLogWriter.Instance.ASC970UnitMainIP = asc970MainIp;
            clsOperateLogWriter.Instance.ASC970UnitSubIP = asc970SubIp;
        }
        /// <summary>
        /// Converts minutes to milliseconds before storing them: 5 gives 5 × 60 × 1000 = 300000.
        /// Above 35791 minutes the product is beyond int range and, in the default unchecked
        /// context, it wraps around. Zero and negative input are passed on unchanged.
        /// </summary>
        public static void SetFtpTransmissionIntervalSetting(int interval)
        {
            // intervalを分で指定する
            // ミリ秒に変換してから渡す
            clsOperateLogWriter.Instance.FtpTransmissionInterval = interval * 60 * 1000;
        }
        /// <summary>
        /// Delegates straight to the writer. Terminate also calls this, so callers do not need to
        /// call it before Terminate.
        /// </summary>
        public static void StopFtpTimer()
        {
            // 実行中のRemoteでのOpeLog出力処理が終わり次第
            // FTPタイマー処理を終了させる(Dispose)
            clsOperateLogWriter.Instance.StopFtpTimer();
        }
        public static void Terminate()
        {
            // The FTP timer is stopped before the writer's own Terminate runs, and every shutdown
            // through this class keeps that order.
            StopFtpTimer();
            clsOperateLogWriter.Instance.Terminate();
        }
        /// <summary>
        /// Returns the writer's folder path property unchanged and does no lookup of its own.
        /// </summary>
        public static string GetOpeLogFolderPath()
        {
            return clsOperateLogWriter.Instance.OpeLogFolderPath;
        }


        /// <summary>
        /// エリア管理
        /// </summary>
        public static class Area       //t2対象
        {
            //共通部
            #region  属性
            private const string ControlID = "01";
            /// <summary>
            /// Each top-level class supplies two values. Its two-digit control ID becomes the
            /// second field of the message ID, and its operation-type code goes to the writer as a
            /// separate argument. Here they are control 01 and type 1.
            /// </summary>
            private const string OperationType = "1";
            #endregion
            //パネル操作
            public static class AreaPanel
            {
                #region  属性
                /// <summary>
                /// The GUI ID becomes the third two-digit field of the message ID, after the
                /// control ID.
                /// </summary>
                private const string GuiID = "01";
                public enum OpeType     //操作内容
                {
                    AreaChange = 1,     //エリア変更
                }
                #endregion
                #region  メソッド
                /// <summary>
                /// An area change carries no camera, recorder, monitor or parameter, so this call
                /// sends an empty parameter and zeros.
                /// </summary>
                public static void Write(OpeType ope, bool byProgram)
                {
                    Write(ope, "", 0, 0, 0, byProgram);
                }
                /// <summary>
                /// Joins "msg", ProcID, the control ID, the GUI ID and the action number padded to
                /// two digits. AreaChange (1) becomes "msg" + "1" + "01" + "01" + "01" =
                /// "msg1010101".
                /// </summary>
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    // PadLeft only adds a zero to one-digit values. Every enum value in this file
                    // is below 100, so each message ID stays ten characters long.
                    string strOpe = ((int)ope).ToString().PadLeft(2, '0');
                    string msgID = "msg" + ProcID + ControlID + GuiID + strOpe;
                    clsOperateLogWriter.Instance.Write(msgID, prm, cam, rec, mon, OperationType, byProgram);
                }
                #endregion
            }
        }
        /// <summary>
        /// モニタ分割コントロール
        /// </summary>
        public static class MonSep      //t2対象
        {
            //共通部
            #region  属性
            private const string ControlID = "02";
            /// <summary>
            /// Shares operation type 2 with MonCtl but keeps its own control ID 02, so the two
            /// differ only in the message ID.
            /// </summary>
            private const string OperationType = "2";
            #endregion

            //パネル操作
            public static class MonPanel
            {
                #region  属性
                private const string GuiID = "01";
                /// <summary>
                /// Layout switches encode as msg1020102 and msg1020103, and monitor selection as
                /// msg1020101.
                /// </summary>
                public enum OpeType//操作内容
                {
                    MonSel = 1,    //モニタ選択
                    //(プログラムで実行)ASM-980D-01対応 マルチASMレイアウト・GXDレイアウト追記
                    ASMLayoutChange = 2,    // ASMレイアウト切替え
                    GXDLayoutChange = 3     // GXDレイアウト切替え

                }
                #endregion
                #region  メソッド
                /// <summary>
                /// Logs the monitor number with no range check. MonCtlPanel, by contrast, drops -1.
                /// </summary>
                public static void Write(OpeType ope, bool byProgram, int mon)
                {
                    Write(ope, "", 0, 0, mon, byProgram);
                }
                //(プログラムで実行)ASM-980D-01対応 マルチASMレイアウト・GXDレイアウト追記
                public static void Write(OpeType ope, bool byProgram, string prm)
                {
                    // Puts the caller's text in the parameter slot and zeros every number. The
                    // compiler picks between this overload and the one above only by whether the
                    // third argument is a string or an int.
                    Write(ope, prm, 0, 0, 0, byProgram);
                }
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    string strOpe = ((int)ope).ToString().PadLeft(2, '0');
                    string msgID = "msg" + ProcID + ControlID + GuiID + strOpe;
                    clsOperateLogWriter.Instance.Write(msgID, prm, cam, rec, mon, OperationType, byProgram);
                }
                #endregion
            }
        }

        public static class CamTree     //t2対象
        {
            //共通部
            #region  属性
            private const string ControlID = "03";
            /// <summary>
            /// Camera-tree actions use control 03 and share operation type 3 with CamCtl.
            /// </summary>
            private const string OperationType = "3";
            #endregion

            //パネル操作
            public static class CamPanel
            {
                #region  属性
                private const string GuiID = "01";
                public enum OpeType     //操作内容
                {
                    CamSel = 1,    //カメラ選択
                    ShowOpeWindow = 2   //操作ウィンドウ表示
                }
                #endregion
                #region  メソッド
                public static void Write(OpeType ope,int cam, bool byProgram)
                {
                    // Camera numbers of zero or below are dropped without logging anything, so
                    // only cameras 1 and up reach the writer.
                    if (cam <= 0) { return; }
                    Write(ope, "", cam, 0, 0, byProgram);
                }
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    string strOpe = ((int)ope).ToString().PadLeft(2, '0');
                    string msgID = "msg" + ProcID + ControlID + GuiID + strOpe;
                    clsOperateLogWriter.Instance.Write(msgID, prm, cam, rec, mon, OperationType, byProgram);
                }
                #endregion
            }
        }
        public static class Alarm   //t2対象
        {
            //共通部
            #region  属性
            private const string ControlID = "04";
            /// <summary>
            /// Alarm panel actions use control 04 and type 4. An acknowledgement, for example,
            /// encodes as msg1040102.
            /// </summary>
            private const string OperationType = "4";
            #endregion

            //パネル操作
            public static class AlmPanel
            {
                #region  属性
                private const string GuiID = "01";
                public enum OpeType     //操作内容
                {
                     /// <summary>
                     /// Armed and Disarmed are plain values in this enum. This class does nothing
                     /// to enforce the pairing the notes on them describe; it logs whichever value
                     /// the caller passes.
                     /// </summary>
                     Sel=1          //選択
                    ,Ack=2          //アラームアックを押して発生する
                    ,Reset = 3      //リセットボタンをおして発生する
                    ,AllReset = 4   //オールリセットボタンをおして発生する
                    ,Armed=5        //(プログラムで実行)アラーム警戒状態（Disarmedが出力されてなければこれが出る)
                    ,Disarmed=6     //(プログラムで実行)アラーム解除状態（Armedが出力されてなければこれが出る)

                }
                #endregion
                #region  メソッド
                /// <summary>
                /// Passes the caller's text as the parameter. The two-argument overload below sends
                /// an empty one instead, and neither overload sets a camera, recorder or monitor
                /// number.
                /// </summary>
                public static void Write(OpeType ope, bool byProgram,string prm)
                {
                    Write(ope, prm, 0, 0, 0, byProgram);
                }
                public static void Write(OpeType ope, bool byProgram)
                {
                    Write(ope, "", 0, 0, 0, byProgram);
                }
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    string strOpe = ((int)ope).ToString().PadLeft(2, '0');
                    string msgID = "msg" + ProcID + ControlID + GuiID + strOpe;
                    clsOperateLogWriter.Instance.Write(msgID, prm, cam, rec, mon, OperationType, byProgram);
                }
                #endregion
            }
        }
        public static class MonCtl      //t2対象
        {
            //共通部
            #region  属性
            private const string ControlID = "05";
            /// <summary>
            /// Uses operation type 2 like MonSep, so monitor control and monitor split share a type
            /// and are told apart by control IDs 05 and 02.
            /// </summary>
            private const string OperationType = "2";
            #endregion

            //パネル操作
            public static class MonCtlPanel
            {
                #region  属性
                private const string GuiID = "01";
                public enum OpeType//操作内容
                {
                     Lock = 1                //Lock
                    ,Unlock = 2              //Unlock
                    ,OSDGeneralOn = 3        //OSD全体オン
                    ,OSDGeneralOff = 4       //OSD全体オフ
                    ,OSDMonStaOn = 5         //モニタステータスオン
                    ,OSDMonStaOff = 6        //モニタステータスオフ
                    ,OSDCamIDOn = 7          //カメラIDオン
                    ,OSDCamIDOff = 8         //カメラIDオフ
                    ,OSDTimeOn = 9           //タイムオン
                    ,OSDTimeOff = 10         //タイムオフ
                    //(プログラムで実行)ASM-980D-01対応 マルチASMレイアウト・GXDレイアウト追記
                    ,ASMLayoutChange = 11    // ASMレイアウト切替え
                    ,GXDLayoutChange = 12    // GXDレイアウト切替え
                    ,AudioOn = 13
                    ,AudioOff = 14



                }
                #endregion
                #region  メソッド
                /// <summary>
                /// Only -1 counts as "no monitor". Zero and other negative numbers are still
                /// logged, unlike in the camera overload, which drops every value below 1.
                /// </summary>
                public static void Write(OpeType ope,bool byProgram, int mon)
                {
                    if (mon == -1) { return; }
                    Write(ope, "", 0, 0, mon, byProgram);
                }
                /// <summary>
                /// The int-before-bool order selects this camera overload, and bool-before-int
                /// selects the monitor overload above. Swapping the argument order therefore
                /// changes which slot the number fills.
                /// </summary>
                public static void Write(OpeType ope,int cam, bool byProgram)
                {
                    if (cam <= 0) { return; }
                    Write(ope, "", cam, 0, 0,byProgram);
                }
                //(プログラムで実行)ASM-980D-01対応 マルチASMレイアウト・GXDレイアウト追記
                public static void Write(OpeType ope, bool byProgram, string prm)
                {
                    // The layout actions 11 and 12 carry text instead of a number; they encode as
                    // msg1050111 and msg1050112.
                    Write(ope, prm, 0, 0, 0, byProgram);
                }
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    string strOpe = ((int)ope).ToString().PadLeft(2, '0');
                    string msgID = "msg" + ProcID + ControlID + GuiID + strOpe;
                    clsOperateLogWriter.Instance.Write(msgID, prm, cam, rec, mon, OperationType, byProgram);
                }
                #endregion
            }
        }
        public static class Seq         //t2対象
        {
            //共通部
            #region  属性
            private const string ControlID = "06";
            /// <summary>
            /// Sequence actions use control 06 and type 5. Three panels are told apart by GUI IDs
            /// 01, 02 and 03.
            /// </summary>
            private const string OperationType = "5";
            #endregion

            //パネル操作（順序列）
            public static class TourPanel
            {
                #region  属性
                private const string GuiID = "01";
                public enum OpeType//操作内容
                {
                     Run = 1       //Run
                    ,Pause = 2     //Pause
                    ,Step = 3      //Step
                    ,Stop = 4      //Stop
                }
                #endregion
                #region  メソッド
                /// <summary>
                /// Every sequence panel takes the caller's text as its only payload, so no camera,
                /// recorder or monitor number is ever logged for them.
                /// </summary>
                public static void Write(OpeType ope, bool byProgram,string prm)
                {
                    Write(ope, prm, 0, 0, 0, byProgram);
                }
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    string strOpe = ((int)ope).ToString().PadLeft(2, '0');
                    string msgID = "msg" + ProcID + ControlID + GuiID + strOpe;
                    clsOperateLogWriter.Instance.Write(msgID, prm, cam, rec, mon, OperationType, byProgram);
                }
                #endregion
            }
            //グループプリセットパネル
            public static class GrpPresetPanel
            {
                #region  属性
                /// <summary>
                /// Run here encodes as msg1060201, against msg1060101 for the tour panel's Run;
                /// only the GUI ID differs.
                /// </summary>
                private const string GuiID = "02";
                public enum OpeType//操作内容
                {
                    Run = 1,       //Run
                }
                #endregion
                #region  メソッド
                public static void Write(OpeType ope, bool byProgram,string prm)
                {
                    Write(ope, prm, 0, 0, 0, byProgram);
                }
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    string strOpe = ((int)ope).ToString().PadLeft(2, '0');
                    string msgID = "msg" + ProcID + ControlID + GuiID + strOpe;
                    clsOperateLogWriter.Instance.Write(msgID, prm, cam, rec, mon, OperationType, byProgram);
                }
                #endregion
            }
            //グループ順序列パネル
            public static class GrpSeqPanel
            {
                #region  属性
                /// <summary>
                /// Has the same four actions as the tour panel. Only GUI ID 03 keeps the message
                /// IDs apart; Stop, for example, gives msg1060304.
                /// </summary>
                private const string GuiID = "03";
                public enum OpeType//操作内容
                {
                    Run = 1,       //Run
                    Pause = 2,     //Pause
                    Step = 3,      //Step
                    Stop = 4      //Stop
                }
                #endregion
                #region  メソッド
                public static void Write(OpeType ope,bool byProgram, string prm)
                {
                    Write(ope, prm, 0, 0, 0, byProgram);
                }
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    string strOpe = ((int)ope).ToString().PadLeft(2, '0');
                    string msgID = "msg" + ProcID + ControlID + GuiID + strOpe;
                    clsOperateLogWriter.Instance.Write(msgID, prm, cam, rec, mon, OperationType, byProgram);
                }
                #endregion
            }
        }

        public static class Download    //t2対象
        {
            //共通部
            #region  属性
            private const string ControlID = "07";
            /// <summary>
            /// Srh.DVREvent also chooses operation type 7 for its download and burn actions. Those
            /// actions share this type but keep their own message IDs.
            /// </summary>
            private const string OperationType = "7";
            #endregion

            //パネル操作
            public static class DlPanel
            {
                #region  属性
                private const string GuiID = "01";
                public enum OpeType     //操作内容
                {
                    Download=1      //書き出し
                    , BurnTo=2       //バーンToボタン
                }
                #endregion
                #region  メソッド
                public static void Write(OpeType ope,int cam , bool byProgram)
                {
                    // Camera numbers below 1 are dropped here, as in the other camera overloads.
                    if (cam <= 0) { return; }
                    Write(ope, "", cam, 0, 0, byProgram);
                }
                public static void Write(OpeType ope ,bool byProgram)
                {
                    // Sends camera 0 directly, so this overload makes no range check.
                    Write(ope, "", 0, 0, 0, byProgram);
                }
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    string strOpe = ((int)ope).ToString().PadLeft(2, '0');
                    string msgID = "msg" + ProcID + ControlID + GuiID + strOpe;
                    clsOperateLogWriter.Instance.Write(msgID, prm, cam, rec, mon, OperationType, byProgram);
                }
                #endregion
            }
        }

        public static class CamCtl  //t2対象
        {
            //共通部
            #region  属性
            private const string ControlID = "08";
            /// <summary>
            /// Camera control uses control 08 and shares type 3 with CamTree.
            /// </summary>
            private const string OperationType = "3";
            #endregion

            //パネル操作
            public static class CamCtlPanel
            {
                #region  属性
                private const string GuiID = "01";
                public enum OpeType//操作内容
                {
                     /// <summary>
                     /// Values are explicit and appear in the message ID. Brightness (10), for
                     /// example, encodes as msg1080110. Renumbering an existing action would change
                     /// the ID logged for it.
                     /// </summary>
                     PanTilt = 1            //パンチルト
                    ,Zoom = 2               //ズーム
                    ,PresetMove = 3         //プリセット移動
                    ,Aux1On = 4             //補助1オン
                    ,Aux1Off = 5            //補助1オフ
                    ,Aux2On = 6             //補助2オン
                    ,Aux2Off = 7            //補助2オフ
                    ,Wiper = 8              //ワイパーボタン
                    ,Defroster = 9          //デフロスタボタン
                    ,Brightness = 10        //明るさ
                    ,Focus = 11             //フォーカス
                    ,AutoPan = 12           //オートパン
                    ,AutoSort = 13          //オートセクタ
                    ,AutoSeq = 14           //オートシーケンス
                    ,Patrol = 15            //パトロールボタン
                    ,PatrtolLearn = 16      //パトロール学習ボタン
                    ,PresetRegister = 17    //プリセット登録
                    ,BAndW = 18             //白黒
                    ,SuperDynamic = 19      //スーパーダイナミック
                    ,BackFocus1 = 20        //バックフォーカス1
                    ,BackFocus2 = 21        //バックフォーカス2
                    ,BackFocus3 = 22        //バックフォーカス3

                    ,Aux3On = 23            // Aux3オン
                    ,Aux3Off = 24           // Aux3オフ
                    ,Patrol2 = 25            //パトロール2
                    ,Patrol3 = 26           //パトロール3
                    ,Patrol4 = 27            //パトロール4

                    ,BAndWAuto1 = 28        // 白黒1(自動)
                    ,BAndWAuto2 = 29        // 白黒2(自動)

                }
                #endregion
                #region  メソッド
                public static void Write(OpeType ope, int cam, bool byProgram)
                {
                    // Drops camera numbers of zero or below before anything is built.
                    if (cam <= 0) { return; }
                    Write(ope, "", cam, 0, 0, byProgram);
                }
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    string strOpe = ((int)ope).ToString().PadLeft(2, '0');
                    string msgID = "msg" + ProcID + ControlID + GuiID + strOpe;
                    clsOperateLogWriter.Instance.Write(msgID, prm, cam, rec, mon, OperationType, byProgram);
                }
                #endregion
            }
        }
        public static class RecCtl      //t2対象
        {
            //共通部
            #region  属性
            private const string ControlID = "09";
            /// <summary>
            /// Recorder operations use control 09 and type 8 on all three panels.
            /// </summary>
            private const string OperationType = "8";
            #endregion

            //パネル操作映像エリア
            public static class InstCtl
            {
                #region  属性
                private const string GuiID = "01";
                /// <summary>
                /// GotoDate has no explicit value, so it takes 9, one after Reverse = 8, and
                /// encodes as the digits 09.
                /// </summary>
                public enum OpeType
                    //操作内容
                {
                    Start = 1        //スタート
                    , Stop = 2       //ストップ
                    , Pause = 3      //ポーズ
                    , FF = 4         //早送り
                    , REW = 5        //巻き戻し
                    , Prev = 6       //前フレーム
                    , Next = 7       //次フレーム
                    , Reverse = 8    //リバース
                    , GotoDate    //指定時刻にジャンプ
                    //レコーダ操作パネルのボタン表示のみ
                }
                #endregion
                #region  メソッド
                public static void Write(OpeType ope, int cam, bool byProgram)
                {
                    // Playback actions need a camera number of 1 or more; any other value logs
                    // nothing.
                    if (cam <= 0) { return; }
                    Write(ope, "", cam, 0, 0, byProgram);
                }
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    string strOpe = ((int)ope).ToString().PadLeft(2, '0');
                    string msgID = "msg" + ProcID + ControlID + GuiID + strOpe;
                    clsOperateLogWriter.Instance.Write(msgID, prm, cam, rec, mon, OperationType, byProgram);
                }
                #endregion

            }
            //シンクロ操作
            public static class SyncCtl
            {
                #region  属性
                private const string GuiID = "02";
                /// <summary>
                /// Repeats InstCtl's actions, with GotoDate again at 9. Only GUI ID 02 separates
                /// their message IDs: Pause gives msg1090203 here and msg1090103 on InstCtl.
                /// </summary>
                public enum OpeType
                    //操作内容
                {
                    Start = 1        //スタート
                    , Stop = 2       //ストップ
                    , Pause = 3      //ポーズ
                    , FF = 4         //早送り
                    , REW = 5        //巻き戻し
                    , Prev = 6       //前フレーム
                    , Next = 7       //次フレーム
                    , Reverse = 8    //リバース
                    , GotoDate    //指定時刻にジャンプ
                    //レコーダ操作パネルのボタン表示のみ
                }
                #endregion
                #region  メソッド
                public static void Write(OpeType ope, int cam, bool byProgram)
                {
                    if (cam <= 0) { return; }
                    Write(ope, "", cam, 0, 0, byProgram);
                }
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    string strOpe = ((int)ope).ToString().PadLeft(2, '0');
                    string msgID = "msg" + ProcID + ControlID + GuiID + strOpe;
                    clsOperateLogWriter.Instance.Write(msgID, prm, cam, rec, mon, OperationType, byProgram);
                }
                #endregion
            }   //↑シンクロ操作

            //DVR記録操作(20140806は未サポート)
            public static class DvrMenu
            {
                #region  属性
                private const string GuiID = "03";
                public enum OpeType
                {
                    //操作内容
                    RecOn = 1           //録画オン
                    , RecOff = 2        //録画オフ
                }
                #endregion
                #region  メソッド
                public static void Write(OpeType ope, bool byProgram,int rec)
                {
                    // Recorder numbers of zero or below are dropped. A valid number fills the
                    // recorder slot while the camera and monitor slots stay 0.
                    if (rec <= 0) { return; }
                    Write(ope, "", 0, rec, 0, byProgram);
                }
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    string strOpe = ((int)ope).ToString().PadLeft(2, '0');
                    string msgID = "msg" + ProcID + ControlID + GuiID + strOpe;
                    clsOperateLogWriter.Instance.Write(msgID, prm, cam, rec, mon, OperationType, byProgram);
                }
                #endregion
            }   //↑DVR記録設定
        }   
        /// <summary>
        /// 検索
        /// </summary>
        public static class Srh      //t2対象
        {
            //共通部
            #region  属性
            private const string ControlID = "10";
            /// <summary>
            /// Search panels use control 10 and type 6 by default.
            /// </summary>
            private const string OperationType = "6";
            #endregion

            //DVR内イベント検索パネル
            public static class DVREvent
            {
                #region  属性
                private const string GuiID = "01";
                public enum OpeType//操作内容
                {
                     Search = 1         //検索
                    ,ShowVideo = 2      //映像表示ボタン
                    ,Playback = 3       //再生ボタン
                    ,Download = 4       //書き出しボタン
                    ,BurnTo = 5         //バーンToボタン
                }
                #endregion
                #region  メソッド
                public static void Write(OpeType ope, int cam ,bool byProgram)
                {
                    // As on the other camera panels, camera numbers below 1 are ignored.
                    if (cam <= 0) { return; }
                    Write(ope, "", cam, 0, 0, byProgram);
                }
                public static void Write(OpeType ope ,bool byProgram)
                {
                    Write(ope, "", 0, 0, 0, byProgram);
                }
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    string strOpe = ((int)ope).ToString().PadLeft(2, '0');
                    string msgID = "msg" + ProcID + ControlID + GuiID + strOpe;

                    // Starts from this class's type 6, and the check below overrides it per
                    // action.
                    string strOpeType = OperationType;
                    // Download and BurnTo are logged under type 7, the same as the Download class,
                    // while Search, ShowVideo and Playback keep 6. BurnTo, for example, gives
                    // msg1100105 with type 7.
                    if (ope == DVREvent.OpeType.Download || ope == DVREvent.OpeType.BurnTo)
                    {
                        strOpeType = "7";
                    }

                    clsOperateLogWriter.Instance.Write(msgID, prm, cam, rec, mon, strOpeType, byProgram);
                }
                #endregion
            }
            //アラームログ検索パネル
            public static class AlmLog
            {
                #region  属性
                private const string GuiID = "02";
                public enum OpeType//操作内容
                {
                     Search = 1         //検索
                }
                #endregion
                #region  メソッド
                public static void Write(OpeType ope,bool byProgram)
                {
                    Write(ope, "", 0, 0, 0, byProgram);
                }
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    // Search is this panel's only action and encodes as msg1100201 with type 6.
                    string strOpe = ((int)ope).ToString().PadLeft(2, '0');
                    string msgID = "msg" + ProcID + ControlID + GuiID + strOpe;
                    clsOperateLogWriter.Instance.Write(msgID, prm, cam, rec, mon, OperationType, byProgram);
                }
                #endregion
            }
        }   
        /// <summary>
        /// メニュー(Option＝画面表示関連、Other＝ステータス・ヘルプ・後始末関連)
        /// </summary>
        public static class Setup //t2対象
        {
            //共通部
            #region  属性
            private const string ControlID = "11";
            /// <summary>
            /// Settings windows use control 11 and type 9.
            /// </summary>
            private const string OperationType = "9";
            #endregion

            //ウインドウ1システム
            public static class System
            {
                #region  属性
                /// <summary>
                /// Nested names hide outer ones. Inside Setup, System means this class and Alarm
                /// means Setup.Alarm, so code here that needs the System namespace must write
                /// global::System.
                /// </summary>
                private const string GuiID = "01";
                public enum OpeType//操作内容
                {
                     DayFormat = 1      //日付表示形式
                    ,TimeFormat = 2     //時刻表示形式
                    ,Lang = 3           //表示言語
                    ,LocalMon = 4       //ローカルモニタ
                    ,DlInterval = 5     //1画面書き出し間隔
                    ,SortType = 6     //ソートタイプ
                }
                #endregion
                #region  メソッド
                /// <summary>
                /// None of the settings-window overloads take the new setting value. Each logs only
                /// which setting changed, with an empty parameter and zero slots.
                /// </summary>
                public static void Write(OpeType ope,bool byProgram)
                {
                    Write(ope, "", 0, 0, 0, byProgram);
                }
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    string strOpe = ((int)ope).ToString().PadLeft(2, '0');
                    string msgID = "msg" + ProcID + ControlID + GuiID + strOpe;
                    clsOperateLogWriter.Instance.Write(msgID, prm, cam, rec, mon, OperationType, byProgram);
                }
                #endregion
            }
            //ウインドウ2モニタ
            public static class Monitor
            {
                #region  属性
                private const string GuiID = "02";
                public enum OpeType//操作内容
                {
                     DispStyle = 1      //黒縁表示
                    ,FitImgMode = 2     //画像フィットモード
                    ,BorderClr = 3      //フレーム枠色
                    ,PrivacyZone = 4    //プライバシーゾーン
                    ,SmoothFastPb = 5   //滑らかな早送り/巻き戻し
                    ,UseAsDec = 6       //オーバースキャン有効
                }
                #endregion
                #region  メソッド
                public static void Write(OpeType ope,bool byProgram)
                {
                    Write(ope, "", 0, 0, 0, byProgram);
                }
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    // FitImgMode, for example, encodes as msg1110202.
                    string strOpe = ((int)ope).ToString().PadLeft(2, '0');
                    string msgID = "msg" + ProcID + ControlID + GuiID + strOpe;
                    clsOperateLogWriter.Instance.Write(msgID, prm, cam, rec, mon, OperationType, byProgram);
                }
                #endregion
            }
            //ウインドウ3パフォーマンス
            public static class Performance
            {
                #region  属性
                private const string GuiID = "03";
                public enum OpeType//操作内容
                {
                     DeliveryRate = 1       //配送レート
                    ,StreamNumber = 2       //ストリーム数
                }
                #endregion
                #region  メソッド
                public static void Write(OpeType ope,bool byProgram)
                {
                    Write(ope, "", 0, 0, 0, byProgram);
                }
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    // StreamNumber encodes as msg1110302.
                    string strOpe = ((int)ope).ToString().PadLeft(2, '0');
                    string msgID = "msg" + ProcID + ControlID + GuiID + strOpe;
                    clsOperateLogWriter.Instance.Write(msgID, prm, cam, rec, mon, OperationType, byProgram);
                }
                #endregion
            }
            //ウインドウ4アラーム
            public static class Alarm
            {
                #region  属性
                /// <summary>
                /// MapLink (2) gives msg1110402. It stays distinct from Map's CamMapLink,
                /// msg1110601, although both describe a switch to the map.
                /// </summary>
                private const string GuiID = "04";
                public enum OpeType//操作内容
                {
                     BuzTime = 1    //ブザー時間
                    , MapLink = 2	//マップ連動　(映像モニタからマップへ切り替え)
                }
                #endregion
                #region  メソッド
                public static void Write(OpeType ope,bool byProgram)
                {
                    Write(ope, "", 0, 0, 0, byProgram);
                }
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    string strOpe = ((int)ope).ToString().PadLeft(2, '0');
                    string msgID = "msg" + ProcID + ControlID + GuiID + strOpe;
                    clsOperateLogWriter.Instance.Write(msgID, prm, cam, rec, mon, OperationType, byProgram);
                }
                #endregion
            }
            //ウインドウ5ディスアームド
            public static class Disarmed
            {
                #region  属性
                private const string GuiID = "05";
                public enum OpeType//操作内容
                {
                    ArmDisarm = 1       //アーム／ディスアーム
                }
                #endregion
                #region  メソッド
                public static void Write(OpeType ope,bool byProgram)
                {
                    Write(ope, "", 0, 0, 0, byProgram);
                }
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    // ArmDisarm is the only action here, so this window always logs msg1110501.
                    string strOpe = ((int)ope).ToString().PadLeft(2, '0');
                    string msgID = "msg" + ProcID + ControlID + GuiID + strOpe;
                    clsOperateLogWriter.Instance.Write(msgID, prm, cam, rec, mon, OperationType, byProgram);
                }
                #endregion
            }
            //ウィンドウ7マップ
            public static class Map
            {
                #region  属性
                /// <summary>
                /// Map uses GUI ID 06, the next ID after Disarmed's 05.
                /// </summary>
                private const string GuiID = "06";
                public enum OpeType//操作内容
                {
                    CamMapLink = 1   //映像モニタからマップへ切り替え
                }
                #endregion
                #region  メソッド
                public static void Write(OpeType ope, bool byProgram)
                {
                    Write(ope, "", 0, 0, 0, byProgram);
                }
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    string strOpe = ((int)ope).ToString().PadLeft(2, '0');
                    string msgID = "msg" + ProcID + ControlID + GuiID + strOpe;
                    clsOperateLogWriter.Instance.Write(msgID, prm, cam, rec, mon, OperationType, byProgram);
                }
                #endregion
            }

        }

        public static class Other        //t2対象
        {
            //共通部
            #region  属性
            private const string ControlID = "12";
            /// <summary>
            /// Type 99 is two characters long, unlike most classes' one-character types. The writer
            /// still receives it as the same string argument.
            /// </summary>
            private const string OperationType = "99";
            #endregion

            //Otherパネル
            public static class OtherCont
            {
                #region  属性
                private const string GuiID = "01";
                public enum OpeType//操作内容
                {
                     Logout = 1 //ログアウト
                    ,Exit = 2   //終了
                }
                #endregion
                #region  メソッド
                public static void Write(OpeType ope, bool byProgram)
                {
                    Write(ope, "", 0, 0, 0, byProgram);
                }
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    // Logout encodes as msg1120101 and Exit as msg1120102, both with type 99.
                    string strOpe = ((int)ope).ToString().PadLeft(2, '0');
                    string msgID = "msg" + ProcID + ControlID + GuiID + strOpe;
                    clsOperateLogWriter.Instance.Write(msgID, prm, cam, rec, mon, OperationType, byProgram);
                }
                #endregion
            }

        }   
        //(プログラムで実行)-- AIサーバー分岐のみ
        #region     フェイス認証機能
        /// <summary>
        /// フェイス認証Show機能
        /// </summary>
        public static class Face      
        {
            #region  属性
            /// <summary>
            /// Face actions use control 13 with the two-character operation type 12.
            /// </summary>
            private const string ControlID = "13";
            //Show対応 機能追加のため値変更20140604
            private const string OperationType = "12";
            #endregion

            public static class FaceMon
            {
                #region  属性
                /// <summary>
                /// Unlike every other panel in this class, neither public overload here accepts
                /// byProgram; both always pass false to the writer.
                /// </summary>
                private const string GuiID = "01";
                public enum OpeType     //操作内容
                {
                     /// <summary>
                     /// AlmDelete (7) encodes as msg1130107 and MonDisp as msg1130101.
                     /// </summary>
                     MonDisp = 1   //モニタ表示
                    ,FaceSrh = 2    //フェイス検索
                    ,AlarmSrh = 3    //アラーム検索
                    ,AgeAndGenderSrh = 4    //年齢+性別検索
                    ,Play = 5    //再生ボタン
                    ,Export = 6    //書き出しボタン
                    //Show対応 機能追加20140604
                    ,AlmDelete = 7    //アラーム削除
                }
                #endregion
                #region  メソッド
                public static void Write(OpeType ope)
                {
                    Write(ope, "", 0, 0, 0, false);

                }
                //Show対応 機能追加のためメソッド追加20140604
                public static void Write(OpeType ope,string prm)
                {
                    // Carries the caller's text as the parameter. The one-argument overload above
                    // sends an empty one instead.
                    Write(ope, prm, 0, 0, 0, false);
                }
                private static void Write(OpeType ope, string prm, int cam, int rec, int mon, bool byProgram)
                {
                    string strOpe = ((int)ope).ToString().PadLeft(2, '0');
                    string msgID = "msg" + ProcID + ControlID + GuiID + strOpe;
                    clsOperateLogWriter.Instance.Write(msgID, prm, cam, rec, mon, OperationType, byProgram);
                }
                #endregion
            }
        }
        #endregion

    }
}
