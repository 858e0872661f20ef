/*
 * A mutable data holder made only of auto-properties with no logic; IReVisionPM implementations
 * return and accept lists of these records.
 */
namespace ReVisionPM
{
    public class PMObjectrecord
    {
        public string CompanyName { get; set; }
        public int Id { get; set; }
        public string Name { get; set; }
        public bool Modified { get; set; }
        public bool Compiled { get; set; }
        public int BlobSize { get; set; }
        public int DbmTableNo { get; set; }
        /// <summary>
        /// Date and Time are separate strings, so nothing here parses them or enforces a format.
        /// </summary>
        public string Date { get; set; }

        public string Time { get; set; }
        public string VersionList { get; set; }
        public int intType { get; set; }

        public bool Locked { get; set; }
        public string LockedBy { get; set; }
        public string VSSPath { get; set; }
        /// <summary>
        /// Nothing here keeps these two version numbers ordered or related to each other.
        /// </summary>
        public int VSSOriginalVersion { get; set; }
        public int VSSFinalVersion { get; set; }
        public string FilePath { get; set; }
        public string DisplayName { get; set; }
        public string Workingpath { get; set; }
    }
}
