/*
 * Converts objects to and from JSON text with DataContractJsonSerializer, using UTF-8 for the
 * bytes in both directions. The type argument T selects the data contract, so a string produced by
 * JsonSerialize<T> is meant to be read back with JsonDeserialize<T> for the same T.
 */
using System.IO;
using System.Linq;
using System.Text;
using System.Runtime.Serialization.Json;

namespace IxteVel.UserControls.DataManagement.unified
{
    /// <summary>
    /// json序列化和反序列化帮助类
    /// </summary>
    public class JsonHelper
    {

        /// <summary>
        /// 根据指定类型序列化json
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="t"></param>
        /// <returns></returns>
        public static string JsonSerialize<T>(T t)
        {
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
            MemoryStream stream = new MemoryStream();
            serializer.WriteObject(stream, t);
            // ToArray copies only the bytes written so far, so the length argument covers the
            // whole JSON text.
            string jsonString = Encoding.UTF8.GetString(stream.ToArray(), 0, (int)stream.Length);
            stream.Close();
            return jsonString;
        }

        /// <summary>
        /// 根据指定类型反序列化json
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="jsonString"></param>
        /// <returns></returns>
        public static T JsonDeserialize<T>(string jsonString)
        {
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
            MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(jsonString));
            T obj = (T)serializer.ReadObject(stream);
            return obj;
        }
    }
}
