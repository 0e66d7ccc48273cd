using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace DalsaVo.Serializ
{
    /// <summary>
    /// 二进制序列化到文件
    /// </summary>
    public class SerializObject
    {
        public static void Serialize(string file, object obj)
        {
            using (var stream = new FileStream(file, FileMode.Create, FileAccess.Write))
            {
                new BinaryFormatter().Serialize(stream, obj);
            }
        }

        public static T DeSerialize<T>(string file)
        {
            using (var stream = new FileStream(file, FileMode.Open, FileAccess.Read))
            {
                return (T)new BinaryFormatter().Deserialize(stream);
            }
        }
    }
}
