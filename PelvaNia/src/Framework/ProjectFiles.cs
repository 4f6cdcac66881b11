using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;

namespace PelvaNia.Framework
{
	/// <summary>
	/// Base of the lists a task keeps in its project data. The items are written as an array, so a
	/// derived list names the item types it holds with XmlInclude.
	/// </summary>
	public class SerializableList
	{
		private List<object> _List = new List<object>();
		private object[] _Items;

		public object[] Items
		{
			get
			{
				if (_Items == null)
				{
					_Items = _List.ToArray();
				}
				return _Items;
			}
			set
			{
				_List = new List<object>(value ?? new object[0]);
				_Items = null;
			}
		}

		public void AddItem(object item)
		{
			_List.Add(item);
			_Items = null;
		}
	}

	/// <summary>
	/// A project file: an RcProject element naming the key of the task that saved it, around that
	/// task's data as XmlSerializer writes it. Valid when the file reads as such.
	/// </summary>
	public class ProjectFileInfo
	{
		internal const string _RootElement = "RcProject";
		internal const string _TaskKeyAttribute = "TaskKey";

		private string _FileName = string.Empty;
		private string _TaskKey = string.Empty;

		public ProjectFileInfo()
		{
		}

		public ProjectFileInfo(string fileName)
		{
			_FileName = fileName;
			try
			{
				using (XmlReader reader = XmlReader.Create(fileName))
				{
					if (reader.MoveToContent() == XmlNodeType.Element && reader.Name == _RootElement)
					{
						_TaskKey = reader.GetAttribute(_TaskKeyAttribute) ?? string.Empty;
					}
				}
			}
			catch (Exception e)
			{
				UTrace.TraceOut.Error(e);
			}
		}

		public bool Valid
		{
			get { return !string.IsNullOrEmpty(_TaskKey); }
		}

		public string FileName
		{
			get { return _FileName; }
		}

		/// <summary>
		/// Key of the task that saved the project, the one that opens it again.
		/// </summary>
		public string TaskKey
		{
			get { return _TaskKey; }
		}

		/// <summary>
		/// The task's data, or the default of T when the file holds no T.
		/// </summary>
		public T GetDataObject<T>()
		{
			T retVal = default(T);
			try
			{
				using (XmlReader reader = XmlReader.Create(_FileName))
				{
					reader.MoveToContent();
					reader.ReadStartElement(_RootElement);
					reader.MoveToContent();
					XmlSerializer serializer = new XmlSerializer(typeof(T));
					if (serializer.CanDeserialize(reader))
					{
						retVal = (T)serializer.Deserialize(reader);
					}
				}
			}
			catch (Exception e)
			{
				UTrace.TraceOut.Error(e);
			}
			return retVal;
		}
	}

	public static class RcProjectFile
	{
		/// <summary>
		/// Writes the task's data under its key; the result is not Valid when the file could not
		/// be written.
		/// </summary>
		public static ProjectFileInfo ProjectSaveFile(string fileName, string taskKey, object data)
		{
			try
			{
				XmlWriterSettings settings = new XmlWriterSettings();
				settings.Indent = true;
				using (XmlWriter writer = XmlWriter.Create(fileName, settings))
				{
					writer.WriteStartElement(ProjectFileInfo._RootElement);
					writer.WriteAttributeString(ProjectFileInfo._TaskKeyAttribute, taskKey);
					new XmlSerializer(data.GetType()).Serialize(writer, data);
					writer.WriteEndElement();
				}
			}
			catch (Exception e)
			{
				UTrace.TraceOut.Error(e);
				return new ProjectFileInfo();
			}
			return new ProjectFileInfo(fileName);
		}
	}

	/// <summary>
	/// A project file of the earlier binary format: a header of FileHeaderSize bytes that starts
	/// with the signature, then the task's fields; strings are a 32-bit character count followed by
	/// UTF-16 characters.
	/// </summary>
	public class LegacyProjectFileInfo
	{
		public const int FileHeaderSize = 16;

		private static readonly byte[] _Signature = Encoding.ASCII.GetBytes("RCPROJECT");

		private string _FileName = string.Empty;
		private bool _Valid = false;

		public LegacyProjectFileInfo(string fileName)
		{
			_FileName = fileName;
			try
			{
				using (FileStream file = File.OpenRead(fileName))
				{
					byte[] header = new byte[FileHeaderSize];
					_Valid = (file.Read(header, 0, FileHeaderSize) == FileHeaderSize) && header.AsSpan(0, _Signature.Length).SequenceEqual(_Signature);
				}
			}
			catch (Exception e)
			{
				UTrace.TraceOut.Error(e);
			}
		}

		public bool Valid
		{
			get { return _Valid; }
		}

		public string FileName
		{
			get { return _FileName; }
		}

		public static string ReadString(ref BinaryReader reader)
		{
			int length = (int)reader.ReadUInt32();
			return Encoding.Unicode.GetString(reader.ReadBytes(length * 2));
		}
	}
}
