/*
 * Resolves file and folder paths under the user's roaming application-data folder, and in one
 * method the local one. Most resolvers create missing folder levels on the way and apply a
 * FileExistsAction when the target file already exists. Folder names come from ConfigAppDomain
 * values that fall back to resource strings, so the folders used depend on what was stored in the
 * AppDomain beforehand. The XML load and save helpers resolve their path through GetFileName or
 * GetFullPath and hand the object to Serializer. The last methods add and remove named library
 * paths on a Revit UIControlledApplication by reading the current dictionary, changing it and
 * writing it back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

using DormeNia.Utilities.Properties;
using DormeNia.Utilities.SerializationUtils;

using System.Xml.Serialization;

using System.Collections;

using DormeNia.Utilities;
using DormeNia.Utilities.FileUtils;
using Ac.Products;

namespace DormeNia.Utilities.AppDomainUtils
{
    public class ApplicationData
    {
        /// <summary>
        /// Maps the flag to Delete or None, so the numbered-name actions are reachable only through
        /// the FileExistsAction overload below.
        /// </summary>
        public static string GetFileName(string FileName, bool DeleteIfExist)
        {
            return GetFileName(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Same flag mapping, but the file goes directly into the product folder, without the tool
        /// subfolder that GetFileName adds.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName, bool DeleteIfExist)
        {
            return GetFileNameInToolsFolder(FileName, DeleteIfExist ? FileExistsAction.Delete : FileExistsAction.None);
        }

        /// <summary>
        /// Get the folder including the tool folder
        /// </summary>
        /// <returns></returns>
        public static string GetApplicationDataAndToolFolder()
        {
            // ApplicationData is the per-user roaming folder; each folder name below is then
            // looked up in the AppDomain, with the resource string as fallback.
            string AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string ApplicationData_ProductE50 = Resources.ApplicationData_ProductE50;
            string ApplicationData_SubProductE50 = Resources.ApplicationData_SubProductE50;

            string ApplicationDataProduct = ConfigAppDomain.GetValue("ApplicationData_ProductE50", ApplicationData_ProductE50);
            string ApplicationDataTool = ConfigAppDomain.GetValue("ApplicationData_SubProductE50", ApplicationData_SubProductE50);
            // Read last, so a value under the _HACK key replaces the tool folder whichever source
            // it came from.
            ApplicationDataTool = ConfigAppDomain.GetValue("ApplicationData_SubProductE50_HACK", ApplicationDataTool);

            // Example: product P and tool T give AppData\P\T. Nothing is created here, which is
            // why GetFolderInApplicationDataAndToolFolder checks and creates the folder
            // afterwards.
            string currentFolder = Path.Combine(ApplicationDataProduct, ApplicationDataTool);
            currentFolder = Path.Combine(AppData, currentFolder);
            return currentFolder;
        }

        /// <summary>
        /// folderName may contain backslashes; when the folder is missing, the final path is passed
        /// whole to InputOutputUtilities.CreateDirectory.
        /// </summary>
        public static string GetFolderInApplicationDataAndToolFolder(string folderName, bool createIfNotExist = true)
        {
            string currentFolder = GetApplicationDataAndToolFolder();
            currentFolder = Path.Combine(currentFolder, folderName);
            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(currentFolder))
            {
                InputOutputUtilities.CreateDirectory(currentFolder);
            }

            return currentFolder;
        }

        /// <summary>
        /// toolName stands in for the configured sub-product folder and no _HACK override applies;
        /// unlike GetFolderInApplicationDataAndToolFolder, createIfNotExist defaults to false.
        /// </summary>
        public static string GetApplicationDataAndToolFolder(string toolName, bool createIfNotExist = false)
        {
            string AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string ApplicationData_ProductE50 = Resources.ApplicationData_ProductE50;
            string ApplicationDataProduct = ConfigAppDomain.GetValue("ApplicationData_ProductE50", ApplicationData_ProductE50);
            string ApplicationDataTool = toolName;

            string folderData = Path.Combine(ApplicationDataProduct, ApplicationDataTool);
            folderData = Path.Combine(AppData, folderData);
            if (createIfNotExist && !InputOutputUtilities.DirectoryExists(folderData))
            {
                InputOutputUtilities.CreateDirectory(folderData);
            }

            return folderData;
        }

         /// <summary>
        /// Get the folder including the tool folder
        /// </summary>
        /// <returns></returns>
        public static string GetApplicationDataAndToolFolder(string t4rName, string toolWithVersionName)
        {
            // Both folder names are taken as given, with no AppDomain lookup and no folder
            // creation.
            string AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string ApplicationDataProduct = t4rName;
            string ApplicationDataTool = toolWithVersionName;

            string currentFolder = Path.Combine(ApplicationDataProduct, ApplicationDataTool);
            currentFolder = Path.Combine(AppData, currentFolder);
            return currentFolder;
        }
        
        /// <summary>
        /// Get the product folder in the application data folder
        /// </summary>
        /// <returns></returns>
        public static string GetApplicationData()
        {
            string AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string ApplicationData_ProductE50 = Resources.ApplicationData_ProductE50;
            
            // Product folder only, e.g. AppData\P; nothing is created.
            string currentFolder = ConfigAppDomain.GetValue("ApplicationData_ProductE50", ApplicationData_ProductE50);
            currentFolder = Path.Combine(AppData, currentFolder);
            return currentFolder;
        }

       
        /// <summary>
        /// Main resolver: builds AppData\product\tool\FileName from the configured names, creates
        /// each missing folder level, then applies fileExistsAction when the file already exists.
        /// GetFileName(string, bool), SerializeXml, DeleteFile, DeserializeXml, GetFilePath,
        /// RenameFile and CopyFile2IsolatedStorage all resolve their paths here, so they share its
        /// folder creation even when they only read.
        /// </summary>
        public static string GetFileName(string FileName, FileExistsAction fileExistsAction)
        {
            // The prepared name is what both the path and the numbered names below are built from.
            FileName = StringUtils.PrepareFileName(FileName);
            string AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string ApplicationData_ProductE50 = Resources.ApplicationData_ProductE50;
            string ApplicationData_SubProductE50 = Resources.ApplicationData_SubProductE50;

            string ApplicationDataProduct = ConfigAppDomain.GetValue("ApplicationData_ProductE50", ApplicationData_ProductE50);
            string ApplicationDataTool = ConfigAppDomain.GetValue("ApplicationData_SubProductE50", ApplicationData_SubProductE50);
            if (ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation())
            {
                // For these product kinds the tool folder comes from the StaticFolder key; if that
                // key is unset, the fallback is the resource default, not the
                // ApplicationData_SubProductE50 value read just above.
                ApplicationDataTool = ConfigAppDomain.GetValue("ApplicationData_SubProductE50StaticFolder", ApplicationData_SubProductE50);
            }

            ApplicationDataTool = ConfigAppDomain.GetValue("ApplicationData_SubProductE50_HACK", ApplicationDataTool);

            // Joining and splitting again moves any subfolders of FileName into currentFolder:
            // product P, tool T and FileName sub\a.xml give currentFolder P\T\sub and filename
            // a.xml.
            string currentFolder = Path.Combine(ApplicationDataProduct, ApplicationDataTool);
            string fullFilePath = Path.Combine(currentFolder, FileName);
            string filename = Path.GetFileName(fullFilePath);
            currentFolder = Path.GetDirectoryName(fullFilePath);

            string AppDataE50 = Path.Combine(AppData, currentFolder);

            string fullFileName;
            if (!Directory.Exists(AppDataE50))
            {
                // The relative folder is split on backslashes and each level is created under
                // AppData in turn; for P\T\sub that is AppData\P, then AppData\P\T, then
                // AppData\P\T\sub, each only if missing.
                string[] DirParts = currentFolder.Split('\\');
                var dir2Create = AppData;
                for (int No = 0; No <= DirParts.Length - 1; No++)
                {
                    dir2Create = Path.Combine(dir2Create,DirParts[No]);
                    if (!Directory.Exists(dir2Create))
                        Directory.CreateDirectory(dir2Create);
                }
            }
            
            fullFileName = AppDataE50 + @"\" + filename;
            // When the file does not exist, or the action is None, the path is returned unchanged.
            if (File.Exists(fullFileName))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(fullFileName);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        // A deletable file is removed and its path reused; only when File.Delete
                        // throws, for example on a locked file, does the search for a numbered
                        // name start.
                        try
                        {
                            File.Delete(fullFileName);
                        }
                        catch (Exception ex)
                        {
                            int index = 1;
                            do
                            {
                                // Numbering starts at 1 and goes up until a free name is found:
                                // with a.xml and a1.xml present, the result is a2.xml. Only the
                                // file part of FileName is used, since AppDataE50 already holds
                                // any subfolder.
                                string otherFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                fullFileName = Path.Combine(AppDataE50, otherFileName);
                                index++;
                            }
                            while (File.Exists(fullFileName));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        // Keeps the existing file and always returns a numbered name, counted the
                        // same way as above.
                        int index2 = 1;
                        do
                        {
                            string otherFileName = Path.GetFileNameWithoutExtension(FileName) + index2.ToString() + Path.GetExtension(FileName);
                            fullFileName = Path.Combine(AppDataE50, otherFileName);
                            index2++;
                        }
                        while (File.Exists(fullFileName));
                        break;
                    default:
                        break;
                }
            }
            return fullFileName;
        }

        
        /// <summary>
        /// Resolves under the local, non-roaming application-data folder, with a caller-given
        /// Folder instead of the configured names. Only Delete is acted on, so the other actions
        /// return the existing path unchanged.
        /// </summary>
        public static string GetFileNameInUserLocal(string Folder,string FileName, FileExistsAction fileExistsAction)
        {
            
            string LocalData = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            
            string currentFolder = System.IO.Path.Combine(LocalData, Folder);

            if (!Directory.Exists(currentFolder))
            {
                // Folder is created one level at a time: A\B creates Local\A, then Local\A\B.
                string[] DirParts = Folder.Split('\\');
                var dir2Create = LocalData;
                for (int No = 0; No <= DirParts.Length - 1; No++)
                {
                    dir2Create = dir2Create + @"\" + DirParts[No];
                    if (!Directory.Exists(dir2Create))
                        Directory.CreateDirectory(dir2Create);
                }
            }
            string fullFileName = Path.Combine(currentFolder, FileName);
            if (File.Exists(fullFileName))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(fullFileName);
                        break;
                    default:
                        break;
                }
            }
            return fullFileName;
        }

       
        public static string GetFileNameInFolder(string FileName,string Folder, FileExistsAction fileExistsAction)
        {
            string currentFolder = Folder;

            // Subfolders named in FileName are created only when Folder itself does not yet exist.
            if (!Directory.Exists(currentFolder))
            {
                // Creates Folder, then the subfolders named in FileName; the last part is the file
                // itself and gets no folder.
                string[] DirParts = FileName.Split('\\');
                var dir2Create = Folder;
                Directory.CreateDirectory(dir2Create);
                // Example: FileName x\y\f.txt creates Folder\x and Folder\x\y; the loop bound of
                // Length - 1 leaves out f.txt.
                for (int No = 0; No < DirParts.Length - 1; No++)
                {
                    dir2Create = dir2Create + @"\" + DirParts[No];
                    if (!Directory.Exists(dir2Create))
                        Directory.CreateDirectory(dir2Create);
                }
            }

            // The parts are joined with a backslash, so FileName may carry the subfolders created
            // above.
            string fullFileName = currentFolder+"\\"+ FileName;
            if (File.Exists(fullFileName))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(fullFileName);
                        break;
                    // Same delete-then-numbered-name fallback as in GetFileName; numbered names
                    // are formed in currentFolder.
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(fullFileName);
                        }
                        catch (Exception ex)
                        {
                            int index = 1;
                            do
                            {
                                string otherFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                fullFileName = System.IO.Path.Combine(currentFolder, otherFileName);
                                index++;
                            }
                            while (File.Exists(fullFileName));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        int index2 = 1;
                        do
                        {
                            string otherFileName = Path.GetFileNameWithoutExtension(FileName) + index2.ToString() + Path.GetExtension(FileName);
                            fullFileName = System.IO.Path.Combine(currentFolder, otherFileName);
                            index2++;
                        }
                        while (File.Exists(fullFileName));
                        break;
                    default:
                        break;
                }
            }
            return fullFileName;
        }

        /// <summary>
        /// Returns only the configured product folder name, not a full path.
        /// </summary>
        public static string GetToolNameFolderName()
        {
            string ApplicationData_ProductE50 = Resources.ApplicationData_ProductE50;
            return ConfigAppDomain.GetValue("ApplicationData_ProductE50", ApplicationData_ProductE50);
        }

        /// <summary>
        /// Returns Folder\FolderName, creating it one level at a time when it is missing.
        /// </summary>
        public static string GetFolderNameInFolder(string FolderName, string Folder,FileExistsAction fileExistsAction)
        {
            string currentFolder = System.IO.Path.Combine(Folder, FolderName);

            if (!Directory.Exists(currentFolder))
            {
                // FolderName a\b under F creates F\a, then F\a\b; Directory.CreateDirectory also
                // creates F if it is missing.
                string[] DirParts = FolderName.Split('\\');
                var dir2Create = Folder;
                for (int No = 0; No <= DirParts.Length - 1; No++)
                {
                    dir2Create = dir2Create + @"\" + DirParts[No];
                    if (!Directory.Exists(dir2Create))
                        Directory.CreateDirectory(dir2Create);
                }
            }
            return currentFolder;
        }

        /// <summary>
        /// Unlike GetFileName, FileName is not prepared, the tool subfolder is left out and
        /// subfolders in FileName are not created; only the product folder levels are.
        /// </summary>
        public static string GetFileNameInToolsFolder(string FileName,FileExistsAction fileExistsAction)
        {
            string AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string ApplicationData_ProductE50 = Resources.ApplicationData_ProductE50;

            string ApplicationDataProduct = ConfigAppDomain.GetValue("ApplicationData_ProductE50", ApplicationData_ProductE50);

            string currentFolder = System.IO.Path.Combine(AppData, ApplicationDataProduct);

            if (!Directory.Exists(currentFolder))
            {
                // The product name may hold several levels; each is created under AppData in turn.
                string[] DirParts = ApplicationDataProduct.Split('\\');
                var dir2Create = AppData;
                for (int No = 0; No <= DirParts.Length - 1; No++)
                {
                    dir2Create = dir2Create + @"\" + DirParts[No];
                    if (!Directory.Exists(dir2Create))
                        Directory.CreateDirectory(dir2Create);
                }
            }
            string fullFileName = currentFolder + "\\" + FileName;
            if (File.Exists(fullFileName))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(fullFileName);
                        break;
                    // Same delete-then-numbered-name fallback as GetFileName, with numbered names
                    // placed in the product folder.
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(fullFileName);
                        }
                        catch (Exception ex)
                        {
                            int index = 1;
                            do
                            {
                                string otherFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                fullFileName = System.IO.Path.Combine(currentFolder, otherFileName);
                                index++;
                            }
                            while (File.Exists(fullFileName));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        int index2 = 1;
                        do
                        {
                            string otherFileName = Path.GetFileNameWithoutExtension(FileName) + index2.ToString() + Path.GetExtension(FileName);
                            fullFileName = System.IO.Path.Combine(currentFolder, otherFileName);
                            index2++;
                        }
                        while (File.Exists(fullFileName));
                        break;
                    default:
                        break;
                }
            }
            return fullFileName;
        }
        /// <summary>
        /// Resolving with delete set removes any existing file and creates missing folders before
        /// Serializer writes the new one.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName)
        {

            string workfilename = GetFileName(sFileName, true);
            Serializer.SerializeXml(oSerializationObject, workfilename);

        }

        /// <summary>
        /// Chooses what the path resolvers do when the target file already exists. None returns the
        /// path as is, and Delete removes the file. DeleteOrAddIndex deletes the file and falls
        /// back to a free numbered name if that throws. AddIndex keeps the file and returns a free
        /// numbered name. GetFileNameInUserLocal acts only on Delete.
        /// </summary>
        public enum FileExistsAction
        {
            None,
            Delete,
            DeleteOrAddIndex,
            AddIndex
        }

        /// <summary>
        /// Writes under AppData\productFolder\subProductFolder, bypassing the configured names.
        /// Missing levels are created, then GetFullPath with Delete removes any existing file
        /// before the write.
        /// </summary>
        public static void SerializeXml(object oSerializationObject, string sFileName,string productFolder,string subProductFolder)
        {
            string workFolder = Path.Combine(productFolder,subProductFolder);
            string AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string folderApp = Path.Combine(AppData,  workFolder);

            if (!Directory.Exists(folderApp))
            {
                string[] DirParts = workFolder.Split('\\');
                var dir2Create = AppData;
                for (int No = 0; No <= DirParts.Length - 1; No++)
                {
                    dir2Create = dir2Create + @"\" + DirParts[No];
                    if (!Directory.Exists(dir2Create))
                        Directory.CreateDirectory(dir2Create);
                }
            }

            string workfilename = GetFullPath(folderApp, sFileName,FileExistsAction.Delete);
            Serializer.SerializeXml(oSerializationObject, workfilename);
        }
        
        /// <summary>
        /// Resolves through GetFileName with delete set, which removes the file and creates any
        /// missing folders, then calls InputOutputUtilities.DeleteFile on that path.
        /// </summary>
        public static void DeleteFile(string sFileName)
        {
            string workfilename = GetFileName(sFileName, true);
            InputOutputUtilities.DeleteFile(workfilename);
        }

        /// <summary>
        /// Returns null when the file is missing. Resolving with delete off keeps the file, but
        /// GetFileName still creates missing folders.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName)
        {
            
            object oSerializationObject = null;
            string fullFileName = GetFileName(sFileName, false);

            if (File.Exists(fullFileName))
            {
                oSerializationObject = Serializer.DeserializeXml(oSerializationClass, fullFileName, false, false);
            }

            return oSerializationObject;

        }

        /// <summary>
        /// No folders are created here; a missing folder just means no file and a null result.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, string productFolder, string subProductFolder)
        {
            object oSerializationObject = null;
            string workFolder = Path.Combine(productFolder, subProductFolder);
            string AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string folderApp = Path.Combine(AppData, workFolder);
            string fullFileName = GetFullPath(folderApp, sFileName,FileExistsAction.None);
            if (File.Exists(fullFileName))
            {
                oSerializationObject = Serializer.DeserializeXml(oSerializationClass, fullFileName, false, false);
            }

            return oSerializationObject;

        }

        /// <summary>
        /// Uses FileExistsAction.None, so nothing is created or deleted.
        /// </summary>
        public static string GetFilePath(string sFileName, string productFolder, string subProductFolder)
        {
            string workFolder = Path.Combine(productFolder, subProductFolder);
            string AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            string folderApp = Path.Combine(AppData, workFolder);
            return GetFullPath(folderApp, sFileName,FileExistsAction.None);
        }

        /// <summary>
        /// Joins folder and FileName with a backslash and applies fileExistsAction as GetFileName
        /// does, but creates no folders and does not prepare FileName.
        /// </summary>
        public static string GetFullPath(string folder, string FileName, FileExistsAction fileExistsAction)
        {
            string fullFileName = folder + "\\" + FileName;
            if (File.Exists(fullFileName))
            {
                switch (fileExistsAction)
                {
                    case FileExistsAction.Delete:
                        InputOutputUtilities.DeleteFile(fullFileName);
                        break;
                    case FileExistsAction.DeleteOrAddIndex:
                        try
                        {
                            File.Delete(fullFileName);
                        }
                        catch (Exception ex)
                        {
                            int index = 1;
                            do
                            {
                                string otherFileName = Path.GetFileNameWithoutExtension(FileName) + index.ToString() + Path.GetExtension(FileName);
                                fullFileName = System.IO.Path.Combine(folder, otherFileName);
                                index++;
                            }
                            while (File.Exists(fullFileName));
                        }
                        break;
                    case FileExistsAction.AddIndex:
                        int index2 = 1;
                        do
                        {
                            string otherFileName = Path.GetFileNameWithoutExtension(FileName) + index2.ToString() + Path.GetExtension(FileName);
                            fullFileName = System.IO.Path.Combine(folder, otherFileName);
                            index2++;
                        }
                        while (File.Exists(fullFileName));
                        break;
                    default:
                        break;
                }
            }
            return fullFileName;
        }

        public static bool CheckWritePermissionsInApplicationDataFolder()
        {
            string AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            // Uses the resource folder names directly, so the AppDomain values set by
            // InitAppDomain do not change which folder is tested.
            string workFolder = System.IO.Path.Combine(Resources.ApplicationData_ProductE50, Resources.ApplicationData_SubProductE50);
            string folderApp = Path.Combine(AppData, workFolder);
            string fullFileName = folderApp + "\\test_Permissions.txt";


            // When the product and tool folder exists the test runs there, otherwise in the
            // AppData root; any exception gives false.
            if (Directory.Exists(folderApp))
            {
                try
                {
                    // FileMode.Create overwrites a leftover test file, and the using blocks close
                    // the stream before File.Delete runs.
                    using (FileStream fs = new FileStream(fullFileName, FileMode.Create))
                    using (TextWriter tw = new StreamWriter(fs))
                        tw.WriteLine("some text");

                    File.Delete(fullFileName);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
            else
            {
                 fullFileName = AppData + "\\test_Permissions.txt";        
            try
            {
                using (FileStream fs = new FileStream(fullFileName, FileMode.Create))
                using (TextWriter tw = new StreamWriter(fs))
                    tw.WriteLine("sometext");

                File.Delete(fullFileName);
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }
            catch (Exception ex)
            {
                return false;
             }
            }
        return true;
        }

        /// <summary>
        /// Checks if the given folder is valid for writing.
        /// </summary>
        /// <param name="folder">Folder path.</param>
        /// <returns>Returns true if write operations to the folder are possible, otherwise false.</returns>
        /// <remarks></remarks>
        public static bool CheckWritePermissionsInApplicationDataFolder(string folder)
        {
            // A missing folder returns false without any write attempt.
            string fullFileName = folder + "\\test_Permissions.txt";

            if (Directory.Exists(folder))
            {
                try
                {
                    using (FileStream fs = new FileStream(fullFileName, FileMode.Create))
                    using (TextWriter tw = new StreamWriter(fs))
                        tw.WriteLine("some text");

                    File.Delete(fullFileName);
                }
                catch (UnauthorizedAccessException)
                {
                    return false;
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
            else return false;
            return true;
        }

        /// <summary>
        /// With catchExceptions, any exception, including a failed deserialization, yields null;
        /// without it, the exception is thrown on.
        /// </summary>
        public static object DeserializeXml(Type oSerializationClass, string sFileName, bool catchExceptions)
        {
            try
            {
                object oSerializationObject = null;
                // Errors from resolving the path, including folder creation in GetFileName, fall
                // under the same catch.
                string fullFileName = GetFileName(sFileName, false);

                if (File.Exists(fullFileName))
                {
                    oSerializationObject = Serializer.DeserializeXml(oSerializationClass, fullFileName, false, false);
                }

                return oSerializationObject;
            }
            catch (Exception ex)
            {
                // throw; rethrows the original exception with its stack trace.
                if (!catchExceptions) throw;
                return null;
            }
        }

        /// <summary>
        /// Reads from an exact path with no folder lookup and returns null when the file is
        /// missing. useCanDeserializeToCheck is passed on as Serializer's fourth argument.
        /// </summary>
        public static object DeserializeXmlFromPath(Type oSerializationClass, string fullPath, bool useCanDeserializeToCheck=false)
        {
            if (File.Exists(fullPath))
                return Serializer.DeserializeXml(oSerializationClass, fullPath, false, useCanDeserializeToCheck);    
            return null;
        }

        /// <summary>
        /// Resolves without deleting, but GetFileName creates missing folders on the way.
        /// </summary>
        public static string GetFilePath(string sFileName)
        {
            return GetFileName(sFileName, false);
        }

        public static void RenameFile(string pathOld, string pathNew)
        {
            try
            {
                // The new name is resolved with delete set so that File.Copy, which does not
                // overwrite by default, can create it. Copying before deleting means a failed copy
                // leaves the old file in place; every error is swallowed.
                string fullPathOld = GetFileName(pathOld, false);
                string fullPathNew = GetFileName(pathNew, true);
                File.Copy(fullPathOld, fullPathNew);
                File.Delete(fullPathOld);
            }
            catch (Exception ex)
            {}
        }
        
        public static void SerializeXmlWithPath(object oSerializationObject, string fullPath)
        {
            Serializer.SerializeXml(oSerializationObject, fullPath);
        }
        public static void SerializeXmlWithPreservedDates(object oSerializationObject, string fullPath)
        {
            // Serializes to a temporary file, stamps it with the creation and last-write times
            // read from the current file, copies it onto fullPath and deletes it. If any step
            // throws, the object is written straight to fullPath and the times are not restored; a
            // missing file is written directly.
            if (File.Exists(fullPath))
            {
                try
                {
                    var fileTempName = FileNameUtils.GetFileTempName(fullPath);
                    var fileModifyDate = FileInfoUtils.GetLastWriteTime(fullPath);
                    var fileCreateDate = FileInfoUtils.GetCreationTime(fullPath);
                    Serializer.SerializeXml(oSerializationObject, fileTempName);
                    FileInfoUtils.SetCreationTime(fileTempName, fileCreateDate);
                    FileInfoUtils.SetLastWriteTime(fileTempName, fileModifyDate);
                    InputOutputUtilities.CopyFile(fileTempName, fullPath);
                    InputOutputUtilities.DeleteFile(fileTempName);
                }
                catch
                {
                    Serializer.SerializeXml(oSerializationObject, fullPath);
                }
            }
            else Serializer.SerializeXml(oSerializationObject, fullPath);
        }

        /// <summary>
        /// Path only; nothing is created and the configured names are not used.
        /// </summary>
        public static string GetFolderPath(string productFolder, string subProductFolder)
        {
            string workFolder = Path.Combine(productFolder, subProductFolder);
            string AppData = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            return Path.Combine(AppData, workFolder);
        }

        public static void DeleteFileByFullPath(string fullPath)
        {
            // File.Delete does not throw for a missing file; other errors, such as a locked file,
            // are swallowed.
            try
            {
                File.Delete(fullPath);
            }
            catch (Exception ex)
            {
            }
        }


        /// <summary>
        /// Copy a given file to the isolated storage
        /// </summary>
        /// <param name="sourceFullFileName"></param>
        /// <param name="destinationFileName"></param>
        /// <returns>A name of the new file, or string.empty if failed process</returns>
        public static string CopyFile2IsolatedStorage(string sourceFullFileName, string destinationFileName)
        {
            // Resolving with delete set removes an earlier copy under the same name, so File.Copy,
            // which does not overwrite by default, can create it; missing folders are created too.
            string isolatedFileName = GetFileName(destinationFileName, true);

            try
            {
                File.Copy(sourceFullFileName, isolatedFileName);

                return isolatedFileName;
            }
            catch { return string.Empty; }
        }

        /// <summary>
        /// Registers libraryPath under the key "T4B " plus displayName in the application's library
        /// paths, after clearing older entries for the same name.
        /// </summary>
        static public void SetLibraryPaths(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {

            // Entries under the plain name and the T4B and T4R prefixed names are removed and
            // saved before the current list is read.
            RemoveFromLibraryPath(application, displayName);

            //Get the current library paths:
            IDictionary<string, string> libraryPaths = application.ControlledApplication.GetLibraryPaths();

            // Example: displayName Lib is stored under the key "T4B Lib".
            displayName = "T4B " + displayName;

            //Get out if the actual library exists.
            //If the actual libarry exist there is no need to continue, because everything should be set up already.
            foreach (KeyValuePair<string, string> libPath in libraryPaths)
            {
                // A matching key with another path is replaced and saved; one with the same path
                // is left as is. Returning right after the change keeps the foreach from
                // continuing over the modified dictionary.
                if (libPath.Key.Equals(displayName))
                {
                    if (!libPath.Value.Equals(libraryPath))
                    {
                        libraryPaths.Remove(libPath);
                        libraryPaths.Add(displayName, libraryPath);
                        application.ControlledApplication.SetLibraryPaths(libraryPaths);
                    }
                    return;
                }
            }

            //Add the new library path:
            libraryPaths.Add(displayName, libraryPath);
            // Add is reached only when no entry has this key, so it cannot hit a duplicate.
            application.ControlledApplication.SetLibraryPaths(libraryPaths);
        }

        static public void RemoveLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName, string libraryPath)
        {
        }

        /// <summary>
        /// Removes up to three keys: displayName itself and displayName with the "T4B " and "T4R "
        /// prefixes. The list is written back only when something was removed, and any failure is
        /// swallowed.
        /// </summary>
        static public void RemoveFromLibraryPath(Autodesk.Revit.UI.UIControlledApplication application, string displayName)
        {
            try
            {
                IDictionary<string, string> libraryPaths = application.ControlledApplication.GetLibraryPaths();
                string keyT4B = "T4B " + displayName;
                var setList = false;
                if (libraryPaths.ContainsKey(displayName))
                {
                    libraryPaths.Remove(displayName);
                    setList = true;
                }
                if (libraryPaths.ContainsKey(keyT4B))
                {
                    libraryPaths.Remove(keyT4B);
                    setList = true;
                }
                keyT4B = "T4R " + displayName;
                if (libraryPaths.ContainsKey(keyT4B))
                {
                    libraryPaths.Remove(keyT4B);
                    setList = true;
                }

                if (setList)
                    application.ControlledApplication.SetLibraryPaths(libraryPaths);
            }
            catch
            {

            }
        }
    }
}
