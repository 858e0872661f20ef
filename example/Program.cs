/*
 * Runs an in-memory plug-in through loading, job selection, entry creation and listing. Main asks
 * the loaded plug-in for a job object, gives that job one record per command-line argument and
 * prints what the job reports. Each instance keeps its own entries, so writing and reading must
 * use the same job.
 */
using System;
using System.Collections.Generic;

namespace ReVisionPM.Example
{
    /// <summary>
    /// Stands where a real plug-in goes: keeps a job's modification entries in memory.
    /// </summary>
    public class MemoryPlugin : IReVisionPM
    {
        /// <summary>
        /// Every instance starts empty, and the instance SelectJob returns does not share this
        /// list.
        /// </summary>
        private readonly List<PMObjectrecord> objects = new List<PMObjectrecord>();

        public IntPtr ParentHwnd { get; set; }
        public string Description { get; set; }
        public int ID { get; set; }
        public bool ReadOnly { get; set; }
        public bool SelectedObjectsOnLoad { get; set; }

        public bool LoadPlugin(IntPtr parenthwnd, string extraParameters)
        {
            ParentHwnd = parenthwnd;
            return true;
        }

        public IReVisionPM SelectJob(string server, string database)
        {
            // With server "localhost" and database "Demo", the description is "Demo on localhost".
            return new MemoryPlugin { ParentHwnd = ParentHwnd, Description = database + " on " + server };
        }

        public List<PMObjectrecord> SubjobObjects()
        {
            // Returns a copy, so changing the result leaves the stored entries as they are.
            return new List<PMObjectrecord>(objects);
        }

        public bool CreateModificationEntries(int uid, string userID, DateTime modificationStart, List<PMObjectrecord> modificationEntries)
        {
            // Appends in order and keeps duplicates, and a null list makes AddRange throw.
            objects.AddRange(modificationEntries);
            return true;
        }
    }

    public static class Program
    {
        public static int Main(string[] args)
        {
            IReVisionPM plugin = new MemoryPlugin();
            if (!plugin.LoadPlugin(IntPtr.Zero, ""))
            {
                return 1;
            }
            IReVisionPM job = plugin.SelectJob("localhost", "Demo");
            var entries = new List<PMObjectrecord>();
            for (int i = 0; i < args.Length; i++)
            {
                // Ids start at 1, so arguments "a b" print "1 a" and "2 b".
                entries.Add(new PMObjectrecord { Id = i + 1, Name = args[i] });
            }
            // Entries go to job rather than plugin, so SubjobObjects below must also be called on
            // job.
            if (!job.CreateModificationEntries(1, Environment.UserName, DateTime.Now, entries))
            {
                return 1;
            }
            Console.WriteLine("Job: " + job.Description);
            foreach (PMObjectrecord record in job.SubjobObjects())
            {
                Console.WriteLine(record.Id + " " + record.Name);
            }
            return 0;
        }
    }
}
