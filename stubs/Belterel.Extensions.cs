// 代替作者的框架包 Belterel.Extensions (未公开发布): 只含本库调用的扩展方法。
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace Belterel.Extensions.EncryptExtensions
{
    /// <summary>
    /// 加密扩展
    /// </summary>
    public static class StringEncryptExtensions
    {
        /// <summary>
        /// MD5 摘要 (32位小写十六进制)
        /// </summary>
        public static string MD5Encrypt(this string value)
            => Convert.ToHexStringLower(MD5.HashData(Encoding.UTF8.GetBytes(value)));

        /// <summary>
        /// AES 加密: 密钥取 key 的 SHA256, 随机 IV 置于密文前, 结果为 Base64
        /// </summary>
        public static string AESEncrypt(this string value, string key)
        {
            using var aes = Aes.Create();
            aes.Key = SHA256.HashData(Encoding.UTF8.GetBytes(key));
            var cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(value), aes.IV);
            return Convert.ToBase64String([.. aes.IV, .. cipher]);
        }
    }
}

namespace Belterel.Extensions.EnumExtensions
{
    /// <summary>
    /// 枚举扩展
    /// </summary>
    public static class EnumConvertExtensions
    {
        /// <summary>
        /// 枚举转字节
        /// </summary>
        public static byte ToByte<T>(this T value) where T : struct, Enum => Convert.ToByte(value);

        /// <summary>
        /// 字节转枚举
        /// </summary>
        public static T ToEnum<T>(this byte value) where T : struct => (T)Enum.ToObject(typeof(T), value);
    }
}

namespace Belterel.Extensions.JsonExtensions
{
    /// <summary>
    /// Json 扩展
    /// </summary>
    public static class JsonSerializeExtensions
    {
        /// <summary>
        /// 序列化为 Json
        /// </summary>
        public static string ToJson(this object? value) => JsonConvert.SerializeObject(value);
    }
}
