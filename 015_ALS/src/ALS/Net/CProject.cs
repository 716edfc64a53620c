/*
 * Holds one user's project: its ID, owner name and a CFileList of its files. Files go through that
 * list, so adding a file raises its reference count. WriteToFile and ReadFromFile persist the
 * project as XML through the nested projectSave class. projectSave copies the ID, user name and
 * files into public fields that XmlSerializer writes to project.xml under WorkingFolder.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

using System.IO;

namespace ALS.Net
{
    public class CProject
    {
        private String m_UserName;
        private String m_ProjectID;

        private CFileList m_Files = new CFileList();

        String _strWorkingFolder;

        public String WorkingFolder
        {
            get 
            {
                return _strWorkingFolder;
            }
            set 
            {
                _strWorkingFolder = value;
                IO.Folder.CreateFolderAndAddSlashToPath(ref _strWorkingFolder);
            }
        }
        public CProjectFile GetFile(string FileID)
        {
            return m_Files.GetFile(FileID);
        }
        public bool AddFile(CProjectFile ProjectFile)
        {
            return m_Files.AddFile(ProjectFile);
        }
        public bool FileExists(string FileID)
        {
            return m_Files.FileExists(FileID);
        }
        /// <summary>
        /// Returns false and null for a project with no files; otherwise returns a new list of the
        /// current files.
        /// </summary>
        public bool EnumerateFiles(out List<CProjectFile> files)
        {
            if (m_Files.Count < 1)
            {
                files = null;
                return false;
            }

            Dictionary<string,CProjectFile>.Enumerator fileEnum = m_Files.GetEnumerator();
            files = new List<CProjectFile>();
            while (fileEnum.MoveNext())
            {
                files.Add(fileEnum.Current.Value);
            }
            return true;
        }
        public String GetProjectFile()
        {
            return WorkingFolder + System.IO.Path.DirectorySeparatorChar + "project.xml";
        }

        public bool WriteToFile()
        {
            // A fresh projectSave is filled from this project at save time, so it holds no state
            // between saves.
            projectSave save = new projectSave();
            return save.SaveProject(this);
        }

        public static bool ReadFromFile(String strPath, out CProject project)
        {
            return projectSave.ReadProject(strPath, out project);
        }

        public class projectSave
        {
            /// <summary>
            /// Public fields, because XmlSerializer writes only public members; these names become
            /// the XML element names.
            /// </summary>
            public String _strUserName;
            public String _strProjectID;
            public List<CProjectFile> _files;

            public bool SaveProject(CProject project)
            {
                _strUserName  = project.UserName;
                _strProjectID = project.ID;
                
                // A project with no files fails here, and no project.xml is written.
                if (!project.EnumerateFiles(out _files))
                    return false;

                try
                {
                    XmlSerializer serializer = new XmlSerializer(typeof(projectSave));
                    // StreamWriter replaces any existing project.xml.
                    using (TextWriter writer = new StreamWriter(project.GetProjectFile()))
                    {
                        serializer.Serialize(writer, this);
                    }

                    return true;

                }
                catch (System.Exception)
                {
                    return false;
                }

            }
            public static bool ReadProject(String strPath, out CProject project)
            {
                try
                {
                    if (!File.Exists(strPath))
                    {
                        project = null;
                        return false;
                    }

                    XmlSerializer serializer = new XmlSerializer(typeof(projectSave));
                    projectSave save;
                    using (TextReader reader = new StreamReader(strPath))
                    {
                        save = (projectSave)serializer.Deserialize(reader);
                    }

                    project = new CProject();
                    project.ID = save._strProjectID;
                    project.UserName = save._strUserName;
                    // Files are added through AddFile, so each loaded file's reference count is
                    // raised. WorkingFolder is not set on the loaded project.
                    foreach (CProjectFile file in save._files)
                    {
                        project.AddFile(file);
                    }

                    return true;
                }
                catch (System.Exception)
                {
                    project = null;
                    return false;
                }
            }
        }
        private String CreateFolder()
        {
            String strFolder = WorkingFolder + m_UserName;
            ALS.IO.Folder.CreateFolderAndAddSlashToPath(ref strFolder);
            return strFolder;
        }
        public String ID
        {
            set { m_ProjectID = value; }
            get { return m_ProjectID; }
        }
        public String UserName
        {
            set { m_UserName = value; }
            get { return m_UserName; }
        }
    }
}
