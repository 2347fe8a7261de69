/*
 * Turns objects into JSON text and back with DataContractJsonSerializer, through one shared
 * instance reached via Instance or Singleton.
 */
using System.IO;
using System.Runtime.Serialization.Json;
using System.Text;
namespace DorraVex
{
    public class JSonHandler
    {
        public static JSonHandler Instance { get { return Singleton<JSonHandler>.Instance; } }

        public string Serialize<T>(T obj)
        {
            using (var memoryStream = new MemoryStream())
            {
                new DataContractJsonSerializer(typeof(T)).WriteObject(memoryStream, obj);
                // The serializer leaves the stream at its end, so it is rewound before the reader
                // takes the text.
                memoryStream.Position = 0;
                using (StreamReader reader = new StreamReader(memoryStream))
                {
                    return reader.ReadToEnd();
                }
            }
        }

        public T Deserialize<T>(string jsonString)
        {
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));

            // The text is encoded as UTF-8 to match what Serialize produced; malformed input
            // throws from ReadObject.
            using (MemoryStream memoryStream = new MemoryStream(Encoding.UTF8.GetBytes(jsonString)))
            {
                return (T)serializer.ReadObject(memoryStream);
            }
        }
    }
}
