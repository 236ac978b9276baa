/*
 * Turns an object into text by appending it to a StringBuilder through the AppendObject overloads,
 * each of which fills in the leading null object or the attribute flag. The Stream overload
 * positions the stream, writes that text and flushes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;

namespace Singletons {
	internal partial class ObjectSerializer {
		/// <summary>
		/// Built once, when the class is first initialized, by CreatePersAttrDict.
		/// </summary>
		private static readonly Dictionary<Type, string> NameByType = CreatePersAttrDict();

		public static string Serialize(object po) {
			StringBuilder stringBuilder = new StringBuilder();

			// The attribute flag comes from the constants table.
			AppendObject(po, stringBuilder, IntConstants.Value(139296) != 0);

			return stringBuilder.ToString();
		}

		private static void AppendObject(object po, StringBuilder pstringBuilder, bool bSaveAttribute) {
			AppendObject(null, po, pstringBuilder, bSaveAttribute);
		}

		private static void AppendObject(object po, StringBuilder pstringBuilder) {
			AppendObject(null, po, pstringBuilder, IntConstants.Value(139300) != 0);
		}

		private static void AppendObject(object tsObserveVar, object po, StringBuilder pstringBuilder) {
			AppendObject(tsObserveVar, po, pstringBuilder, IntConstants.Value(139304) != 0);
		}

		public static void Serialize(object po, Stream inStream) {
			StreamWriter streamWriter = new StreamWriter(inStream);
			// Positions the stream before writing.
			inStream.Seek(IntConstants.Value(139356), (SeekOrigin)IntConstants.Value(139360));
			streamWriter.Write(Serialize(po));
			// StreamWriter buffers text, so without Flush the output may never reach the stream.
			streamWriter.Flush();
		}

		public static void Serialize(object po, TextWriter sw) {
		}

		public static void Serialize(object po, XmlWriter xw) {
		}
	}
}
