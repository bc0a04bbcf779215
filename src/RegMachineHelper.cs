/*
 * Hashes the machine name, processor count and OS platform into a machine code. A registration
 * code is accepted only when it equals the same hash taken over AHelper.SOFTNAME followed by that
 * machine code. CheckRegResult runs this check with the code saved under [Reg] RegCode.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Avatar
{
    /// <summary>
    /// 注册：机器码由本机信息算出，注册码须与机器码相符，保存在设置文件的 [Reg] 节
    /// </summary>
    public static class RegMachineHelper
    {
        public static string GetMachineCode()
        {
            return Hash(Environment.MachineName + "|" + Environment.ProcessorCount + "|" + Environment.OSVersion.Platform);
        }

        public static bool IsRightCode(string machineCode, string regCode)
        {
            return !string.IsNullOrEmpty(regCode) && regCode.Trim().ToUpper() == Hash(AHelper.SOFTNAME + machineCode);
        }

        /// <summary>
        /// 本机是否已注册
        /// </summary>
        public static bool CheckRegResult()
        {
            return IsRightCode(GetMachineCode(), IniHelper.ReadString("Reg", "RegCode", ""));
        }

        static string Hash(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] bytes = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
                // Keeps the first 8 of MD5's 16 bytes as 16 upper-case hex digits, which is why
                // IsRightCode upper-cases its input.
                return BitConverter.ToString(bytes, 0, 8).Replace("-", "");
            }
        }
    }
}
