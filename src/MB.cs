/*
 * Message helpers shared by the forms: MB asks yes/no questions and appends errors to Error.log,
 * and MT shows an information box. Every box is captioned AHelper.SOFTNAME.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Avatar
{
    public static class MB
    {
        /// <summary>
        /// 询问，选“是”时返回 true
        /// </summary>
        public static bool Ask(string text)
        {
            return MessageBox.Show(text, AHelper.SOFTNAME, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }

        /// <summary>
        /// 把错误和时间写入程序目录下的 Error.log
        /// </summary>
        public static void ErrorLog(string text)
        {
            // The file is created on first use. Each entry is one line: the local time to the
            // second, a space, then the text.
            File.AppendAllText(Path.Combine(Application.StartupPath, "Error.log"), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss ") + text + Environment.NewLine);
        }
    }

    public static class MT
    {
        public static void Ok(string text)
        {
            MessageBox.Show(text, AHelper.SOFTNAME, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
