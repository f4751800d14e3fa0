// this code creates a complete deep copy of any object. It works by writing the
// object to a memory buffer, then reading it back into a new object.
// all the data members and all of the linked data in
//the object is copied. The only restriction is that the class be
//marked as serializable.

using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace BrivoNor.MLD.UI.Controls.DataGraph
{
    /// <summary>
    /// Works only when every object in the graph is serializable; otherwise Serialize throws. A
    /// null argument gives back null.
    /// </summary>
    public class DeepCopy<T>
    {
        public static T Make(T objectToCopy)
        {
            using (MemoryStream memoryStream = new MemoryStream()) 
            {
                BinaryFormatter binaryFormatter = new BinaryFormatter();
                binaryFormatter.Serialize(memoryStream, objectToCopy);
                // Rewind the stream so deserialization reads from the start of what was just
                // written.
                memoryStream.Position = 0;
                return (T)binaryFormatter.Deserialize(memoryStream);
            }//using
        }//Make()
    }//class
}//namespace
