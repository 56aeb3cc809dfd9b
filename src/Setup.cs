using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SolbeLio
{
    /// <summary>
    /// The user's saved settings, kept as XML in Setup.xml beside the program.
    /// </summary>
    public class Setup
    {
        private static readonly string FileName = Path.Combine(Application.StartupPath, "Setup.xml");
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(Setup));

        public Setup()
        {
            this.TargetFolder = string.Empty;
            this.Password = string.Empty;
            this.FackPassword = string.Empty;
            this.LockingMinute = 5;
        }

        public string TargetFolder { get; set; }
        public string Password { get; set; }
        public string FackPassword { get; set; }
        public int LockingMinute { get; set; }

        /// <summary>
        /// Set by the login when the fake password was typed. It is not saved.
        /// </summary>
        public static bool IsFackLogin { get; set; }

        /// <summary>
        /// The Backup folder inside the target folder, made when it is missing.
        /// </summary>
        [XmlIgnore]
        public string BackupFolder
        {
            get
            {
                string folder = Path.Combine(this.TargetFolder, "Backup");
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        /// <summary>
        /// The format of a month's archive path; {0} is the month, as "2019-03".
        /// </summary>
        [XmlIgnore]
        public string BackupFile
        {
            get { return Path.Combine(this.BackupFolder.Replace("{", "{{").Replace("}", "}}"), "{0}.dll"); }
        }

        public static Setup LoadFile()
        {
            if (!File.Exists(FileName))
            {
                return new Setup();
            }
            using (FileStream stream = File.OpenRead(FileName))
            {
                return (Setup)Serializer.Deserialize(stream);
            }
        }

        public static void SaveFile(Setup setup)
        {
            using (FileStream stream = File.Create(FileName))
            {
                Serializer.Serialize(stream, setup);
            }
        }
    }
}
