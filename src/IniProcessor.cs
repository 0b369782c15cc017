/*
 * Reads and writes section/key string values in an INI-style file through the Win32
 * private-profile functions, which take the file path on every call instead of holding the file
 * open. Either constructor fixes the path and, if no file exists there, creates an empty one and
 * then calls WriteDefaultValue. Reads use a fixed 255-character buffer, and the three-argument
 * read falls back to a caller-supplied default.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Security;
using System.IO;

namespace ECO
{
    public class IniProcessor : IDisposable
    {
        public string FilePath
        {
            get
            {
                // A null path assigned through the setter reads back as an empty string.
                if (_FilePath == null)
                {
                    return string.Empty;
                }

                return _FilePath;
            }
            set
            {
                if (_FilePath != value)
                {
                    _FilePath = value;
                }
            }
        }

        #region Private Data
        private string _FilePath = string.Empty;
        private bool bDisposed = false;
        private FileStream m_fs;

        private string m_fileName = string.Empty;
        #endregion

        #region Dll Prototype
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);
        #endregion 

        #region Constructor
        public IniProcessor(string path)
        {
            _FilePath = path;

            // Creating and closing the file at once leaves an empty file for the profile functions
            // to fill; an existing file is left untouched.
            if (File.Exists(_FilePath) == false)
            {
                m_fs = new FileStream(_FilePath, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Write);
                m_fs.Close();
                WriteDefaultValue();                
            }
        }

        public IniProcessor()
        {
            // The config file sits in the executing assembly's folder, not in the current working
            // directory.
            _FilePath = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            _FilePath = Path.Combine(_FilePath, "ECO_Service.cfg");

            if (File.Exists(_FilePath) == false)
            {
                m_fs = new FileStream(_FilePath, FileMode.OpenOrCreate, FileAccess.Write, FileShare.Write);
                m_fs.Close();
                WriteDefaultValue();                
            }
        }
        #endregion

        #region Destructor
        ~IniProcessor()
        {
            Dispose(false);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The flag makes repeated calls return at once; nothing is released here.
        /// </summary>
        protected virtual void Dispose(bool IsDisposing)
        {
            if (bDisposed == true)
            {
                return;
            }

            bDisposed = true;            
        }
        #endregion

        #region Write Function
        public void WriteDefaultValue()
        {
        }

        public void setKeyValue(string IN_Section, string IN_Key, string IN_Value)
        {
            // The status returned by the write is not checked, so a failed write is silent.
            WritePrivateProfileString(IN_Section, IN_Key, IN_Value, _FilePath);
        }
        #endregion

        #region Read Function
        public string getKeyValue(string IN_Section, string IN_Key)
        {
            System.Text.StringBuilder temp = new System.Text.StringBuilder(255);
            // The size counts the terminating null, so values longer than 254 characters come back
            // cut short; a missing key or file yields the empty default.
            GetPrivateProfileString(IN_Section, IN_Key, "", temp, 255, _FilePath);
                        
            return temp.ToString();
        }        

        public string getKeyValue(string Section, string Key, string DefaultValue)
        {
            System.Text.StringBuilder temp = null;

            try
            {
                temp = new System.Text.StringBuilder(255);

                GetPrivateProfileString(Section, Key, "", temp, 255, _FilePath);

                // An empty result maps to DefaultValue, so a key stored with an empty value reads
                // the same as a missing key.
                return temp.Length > 0 ? temp.ToString() : DefaultValue;
            }
            catch
            {
                // On any exception this returns an empty string, not DefaultValue.
                return String.Empty;
            }            
        }
        #endregion 
    }
}
