/*
 * Reads and writes a connection as a text file of properties. Load takes the class name from the
 * first bracketed line and creates a connection of that class through the creator delegate. It
 * then reads the lines into a fresh data store using that connection's property descriptors, adds
 * FrameworkVersion and ClassName, and loads the connection with variable patching on. Save goes
 * the other way: the connection writes its data with the framework version, and a text writer
 * turns that data into lines under the class name header. Descriptors are requested for the newly
 * created connection, so creation must come first.
 */
using ConnectionDesignFramework.LanguageStrings;
using General.DataRepository;
using System;
using System.IO;

namespace ConnectionDesignFramework.Framework
{
    class ConnectionFileManager
    {
        readonly OnConnectionCreator mOnConnectionCreator;
        readonly OnDescriptorCollection mOnDescriptorCollection;
        /// <summary>
        /// Returns null when no creator delegate was supplied; otherwise each call passes a new
        /// Guid along with the class name.
        /// </summary>
        CDFConnection NewConnection(string ClassName)
        {
            if (mOnConnectionCreator == null)
            {
                return null;
            }
            return mOnConnectionCreator(ClassName, Guid.NewGuid());
        }
        IPropertyDescriptor[] GetDescriptor(CDFConnection Connection)
        {
            if (mOnDescriptorCollection == null)
            {
                return null;
            }
            return mOnDescriptorCollection(Connection);
        }
        /// <summary>
        /// Takes the text inside the first line that, after trimming, starts with '[' and ends with
        /// ']'. For example, "  [Plate]  " gives "Plate" and "[a][b]" gives "a". A header of only
        /// brackets, such as "[]", splits into no words and throws ClassNameIsEmpty. A file with no
        /// bracketed line throws ClassNameIsMissing.
        /// </summary>
        public string GetClassName(string[] Lines, string FileName)
        {
            foreach (string Line in Lines)
            {
                string TrimedLine = Line.Trim();
                if ((TrimedLine.Length > 0) && (TrimedLine[0] == '[') && (TrimedLine[TrimedLine.Length - 1] == ']'))
                {
                    string[] Words = TrimedLine.Split(new char[] { '[', ']' }, StringSplitOptions.RemoveEmptyEntries);
                    if (Words.Length < 1)
                    {
                        throw new ClassNameIsEmpty(FileName);
                    }
                    return Words[0];
                }
            }
            throw new ClassNameIsMissing(FileName);
        }

        /// <summary>
        /// Skips bracketed header lines and returns the trimmed right side of the first
        /// "FrameworkVersion = x" line. A line with a second '=' splits into more than two parts
        /// and is ignored. Returns null when there are no lines or no such line.
        /// </summary>
        public string GetFrameworkVersion(string[] Lines)
        {
            if(Lines.Length == 0)
            {
                return null;
            }
            foreach (string Line in Lines)
            {
                string TrimedLine = Line.Trim();
                if (!string.IsNullOrEmpty(TrimedLine))
                {
                    if ((TrimedLine[0] != '[') || (TrimedLine[TrimedLine.Length - 1] != ']'))
                    {
                        string[] Words = TrimedLine.Split(new char[] { '=' });
                        if ((Words.Length == 2) && (Words[0].Trim() == "FrameworkVersion"))
                        {
                            return Words[1].Trim();
                        }
                    }
                }
            }
            return null;
        }

        public ConnectionFileManager(OnConnectionCreator ConnectionCreator, OnDescriptorCollection DescriptorCollection)
        {
            mOnConnectionCreator = ConnectionCreator;
            mOnDescriptorCollection = DescriptorCollection;
        }
        /// <summary>
        /// The file must exist, otherwise a FileNotFoundException with a localized message is
        /// thrown. Returns the ID the creator gave the new connection.
        /// </summary>
        public Guid Load(string FileName)
        {
            IData Data = new DataRepository().New();
            if (!File.Exists(FileName))
            {
                throw new FileNotFoundException(string.Format(LanguageStrings.Exceptions.FileNotFound, FileName));
            }
            string[] Lines = File.ReadAllLines(FileName);
            string ClassName = GetClassName(Lines, FileName);
            CDFConnection Connection = NewConnection(ClassName);
            TextPropertyReader Reader = new TextPropertyReader(GetDescriptor(Connection));
            Reader.Read(Lines, Data);
            // The version is added only when the reader did not store it and the file gives a
            // non-empty value, so a file without one leaves the key absent.
            if (!Data.Exists("FrameworkVersion"))
            {
                string frameworkVersion = GetFrameworkVersion(Lines);
                if(!string.IsNullOrEmpty(frameworkVersion))
                {
                    Data.Write("FrameworkVersion", frameworkVersion);
                }
            }
            
            Data.Write("ClassName", ClassName);
            // Passing true runs the variable patches on the data before Load; a
            // PatchVariablesException is rethrown to the caller.
            Connection.LoadDataFrom(Data, true);
            return Connection.ID;
        }
        /// <summary>
        /// The whole file is replaced with the writer's lines, headed by the given class name.
        /// </summary>
        public void Save(string FileName, CDFConnection Connection, string ClassName)
        {
            IData Data = new DataRepository().New();
            Connection.SaveDataTo(Data, true);
            TextPropertyWriter Writer = new TextPropertyWriter(GetDescriptor(Connection));
            Writer.Add(ClassName, Data);
            File.WriteAllLines(FileName, Writer.Lines);
        }
    }
}
