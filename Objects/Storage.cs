using System;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace CompanyName1.ProgramName1.Objects
{
    /// <summary>
    /// Keeps the program's data as XML files, one a kind, in the user's application data folder.
    /// </summary>
    public static class Storage
    {
        public static string DataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "CompanyName1", "ProgramName1");

        public static string GetPath(string name)
        {
            Directory.CreateDirectory(DataFolder);
            return Path.Combine(DataFolder, name);
        }
        public static bool Exists(string name)
        {
            return File.Exists(GetPath(name));
        }
        /// <summary>The stored value, or a new one when nothing was stored yet.</summary>
        public static T Load<T>(string name) where T : new()
        {
            if (!Exists(name))
            {
                return new T();
            }
            using (FileStream stream = File.OpenRead(GetPath(name)))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(stream);
            }
        }
        public static void Save(string name, object value)
        {
            using (FileStream stream = File.Create(GetPath(name)))
            {
                new XmlSerializer(value.GetType()).Serialize(stream, value);
            }
        }
        /// <summary>A deep copy, made through the same serializer that stores the value.</summary>
        public static T Clone<T>(T value)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (MemoryStream stream = new MemoryStream())
            {
                serializer.Serialize(stream, value);
                stream.Position = 0;
                return (T)serializer.Deserialize(stream);
            }
        }
        public static void CopyFields(object from, object to)
        {
            foreach (FieldInfo field in from.GetType().GetFields())
            {
                field.SetValue(to, field.GetValue(from));
            }
        }
    }
}
