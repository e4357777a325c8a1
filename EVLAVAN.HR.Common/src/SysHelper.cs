using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace EVLAVAN.HR.Common
{
    /// <summary>
    /// 系统帮助类
    /// </summary>
    public class SysHelper
    {
        /// <summary>
        /// 把DataTable按列名映射到实体的同名属性（列不存在的属性保持默认值，二进制列按UTF-8转为字符串）
        /// </summary>
        public static List<T> ConvertTo<T>(DataTable table) where T : new()
        {
            var list = new List<T>();
            if (table == null)
            {
                return list;
            }
            PropertyInfo[] properties = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (DataRow row in table.Rows)
            {
                T item = new T();
                foreach (PropertyInfo property in properties)
                {
                    if (!property.CanWrite || !table.Columns.Contains(property.Name))
                    {
                        continue;
                    }
                    object value = row[property.Name];
                    if (value == DBNull.Value)
                    {
                        continue;
                    }
                    Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    try
                    {
                        if (value is byte[] && type == typeof(string))
                        {
                            value = Encoding.UTF8.GetString((byte[])value);
                        }
                        property.SetValue(item, type.IsEnum ? Enum.ToObject(type, Convert.ToInt32(value)) : Convert.ChangeType(value, type), null);
                    }
                    catch (Exception)
                    {
                    }
                }
                list.Add(item);
            }
            return list;
        }

        /// <summary>
        /// MD5加密，返回32位小写十六进制
        /// </summary>
        public static string MD5Encrypt(string text)
        {
            using (var md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text));
                return string.Concat(hash.Select(b => b.ToString("x2")));
            }
        }

        /// <summary>
        /// 本机已装Office的最高版本号（如 Word 2010 为 14），未安装为 0
        /// </summary>
        public static int GetOfficeHighestVersionCode()
        {
            int highest = 0;
            try
            {
                using (RegistryKey office = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Office"))
                {
                    if (office != null)
                    {
                        foreach (string name in office.GetSubKeyNames())
                        {
                            double version;
                            if (double.TryParse(name, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out version) && version > highest)
                            {
                                highest = (int)version;
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return highest;
        }

        /// <summary>
        /// 操作系统版本号（主.次）
        /// </summary>
        public static string GetVer(OperatingSystem os)
        {
            return os.Version.Major + "." + os.Version.Minor;
        }

        /// <summary>
        /// 随机字母数字串
        /// </summary>
        public static string RandomCode(int length)
        {
            const string chars = "0123456789abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ";
            var random = new Random(Guid.NewGuid().GetHashCode());
            var sb = new StringBuilder(length);
            for (int i = 0; i < length; i++)
            {
                sb.Append(chars[random.Next(chars.Length)]);
            }
            return sb.ToString();
        }

        /// <summary>
        /// 本机网卡MAC地址（12位十六进制），取不到时为默认值
        /// </summary>
        public static string getMNum()
        {
            try
            {
                foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (nic.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    {
                        string mac = nic.GetPhysicalAddress().ToString();
                        if (mac.Length == 12 && mac != "000000000000")
                        {
                            return mac;
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return Config.macNum;
        }

        /// <summary>
        /// 缩放图片到指定大小
        /// </summary>
        public static Image resizeImage(Image image, Size size)
        {
            var bitmap = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.DrawImage(image, 0, 0, size.Width, size.Height);
            }
            return bitmap;
        }
    }
}
