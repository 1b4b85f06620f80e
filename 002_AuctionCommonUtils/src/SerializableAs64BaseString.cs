/*
 * Turns any derived object into text and back. GetAs64BaseString binary-serializes the object
 * graph into a memory stream, Base64-encodes it with line breaks and wraps it in @@@ markers.
 * CreateFrom64BaseString strips the markers, decodes the text and deserializes it. The nested
 * binder is asked about every type named in the stream, so a type outside its list makes
 * deserialization throw a SerializationException.
 */
using System;
using System.IO;

namespace Auction.CommonUtils
{
    [System.Serializable()]
    public class SerializableAs64BaseString
    {
        public string GetAs64BaseString()
        {
            MemoryStream memoryStream = new MemoryStream();
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter
                                = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

            binaryFormatter.Serialize(memoryStream, this);

            // GetBuffer returns the whole internal buffer, which can be longer than the written
            // data, so the encoding below is limited to memoryStream.Length bytes.
            byte[] serArry = memoryStream.GetBuffer();

            return "@@@" + System.Convert.ToBase64String(serArry, 0, Convert.ToInt32(memoryStream.Length), Base64FormattingOptions.InsertLineBreaks) + "@@@";
        }

        public static object CreateFrom64BaseString(string s)
        {
            // The pattern takes the first run of characters without @: "@@@QUJD@@@" yields "QUJD",
            // and text with no @ is used whole. FromBase64String skips the inserted line breaks.
            System.Text.RegularExpressions.Regex regex = new System.Text.RegularExpressions.Regex(@"([^\@]+)", System.Text.RegularExpressions.RegexOptions.Compiled);
            string base64String = regex.Match(s).ToString();

            byte[] serArry = System.Convert.FromBase64String(base64String);

            MemoryStream memoryStream = new MemoryStream(serArry);

            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter
                = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            binaryFormatter.Binder = new RestrictedTypeBinder();

            // Returns a plain object, so callers must cast it to the derived type they expect.
            return binaryFormatter.Deserialize(memoryStream);
        }

        // Only lets types derived from this class and simple value types be rebuilt from the text.
        private sealed class RestrictedTypeBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Passing false makes GetType return null instead of throwing for an unknown type,
                // which then ends at the exception below.
                Type type = Type.GetType(typeName + ", " + assemblyName, false);

                if (type != null &&
                    (typeof(SerializableAs64BaseString).IsAssignableFrom(type)
                     || type.IsPrimitive
                     || type.IsEnum
                     || type == typeof(string)
                     || type == typeof(decimal)
                     || type == typeof(DateTime)
                     || type == typeof(TimeSpan)
                     || type == typeof(Guid)))
                {
                    return type;
                }

                throw new System.Runtime.Serialization.SerializationException("Type not allowed: " + typeName);
            }
        }
    }
}
