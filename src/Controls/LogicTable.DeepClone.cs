/*
 * Copies an object graph by round-tripping it through BinaryFormatter and a memory stream, so the
 * copy shares no references with the input.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Threading;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using SYLELIA.System4000;
using System4000;

namespace Controls
{
    public partial class LogicTable : UserControl
    {
        #region public functions

        #endregion

        #region private functions
        /// <summary>
        /// делает глубокую копию чего либо
        /// решение брать из 
        /// http://stackoverflow.com/questions/3098554/deep-copy-of-object-using-memorystream
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj">объект для клонирования</param>
        /// <returns></returns>
        static public T DeepClone<T>(T obj)
        {
            using (var ms = new System.IO.MemoryStream())
            {

                var formatter = new BinaryFormatter();
                // Every type reachable from obj must be serializable, or this throws.
                formatter.Serialize(ms, obj);
                // Serialize leaves the position at the end; without rewinding, Deserialize reads
                // nothing.
                ms.Position = 0;

                // Deserialize finishes before the using block disposes the stream.
                return (T)formatter.Deserialize(ms);
            }
        }
        #endregion
    }
}
