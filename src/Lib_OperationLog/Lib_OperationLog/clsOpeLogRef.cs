/*
 * Builds log message text by picking one replacement value from the monitor, camera or record
 * number or the parameter string, and putting it into a {0} placeholder. The first overload looks
 * the text up in resources by key; the second uses text passed in. Both overloads return an empty
 * string when any exception occurs.
 */
using System;
using System.Linq;
using System.Text;

namespace ASM970.Lib.OperationLog
{
    /// <summary>
    /// メッセージ参照クラス
    /// </summary>
    public static class clsOpeLogRef
    {

        /// <summary>
        /// メッセージ文字列の取得
        /// </summary>
        /// <param name="msgId">メッセージキー</param>
        /// <param name="mon">モニタ番号</param>
        /// <param name="cam">カメラ番号</param>
        /// <param name="rec">記録番号</param>
        /// <param name="pram">置換パラメータ</param>
        /// <returns>メッセージ文字列</returns>
        public static string GetMessage(string msgId, int mon, int cam, int rec, string pram)
        {
            string msg = "";

            try
            {
                //置換文字
                string strRepl = "";
                // Later checks overwrite earlier ones, so the priority is pram, then rec, then
                // cam, then mon, and zero counts as absent. For example, mon=2, cam=5, rec=0 and
                // pram=null gives "5".
                if (mon != 0) { strRepl = mon.ToString(); }
                if (cam != 0) { strRepl = cam.ToString(); }
                if (rec != 0) { strRepl = rec.ToString(); }
                if (!string.IsNullOrEmpty(pram)) { strRepl = pram.Trim() ; }

                //リソース文字取得
                string strMsg = Properties.Resources.ResourceManager.GetString(msgId.Trim());


                // Formatting happens only when both a placeholder and a replacement exist.
                // Otherwise the text is returned unchanged, even if it still contains "{0}".
                if (strMsg.Contains("{0}") && !string.IsNullOrEmpty(strRepl))
                {
                    strMsg = string.Format(strMsg,strRepl);
                }
                msg = strMsg;
            }
            catch 
            {}
            // A null msgId, or a key that has no resource (GetString returns null), throws here
            // and leaves the result as "".
            return msg;
        }

        //(プログラムで実行)ASM-980D-01対応 マルチASMレイアウト・GXDレイアウト追記
        public static string GetMessage(int mon, int cam, int rec, string pram , string msg)
        {
            string retMsg = "";

            try
            {
                //置換文字
                string strRepl = "";
                if (mon != 0) { strRepl = mon.ToString(); }
                if (cam != 0) { strRepl = cam.ToString(); }
                if (rec != 0) { strRepl = rec.ToString(); }
                if (!string.IsNullOrEmpty(pram)) { strRepl = pram.Trim(); }                

                // A null msg throws here, so the result is "".
                if (msg.Contains("{0}") && !string.IsNullOrEmpty(strRepl))
                {
                    msg = string.Format(msg, strRepl);
                }
                retMsg = msg;
                System.Diagnostics.Trace.WriteLine("### clsOpeLogRef:GetMessage:msg=" + msg);
            }
            catch
            { }
            return retMsg;
        }   
    }
}
