/*
 * Declares a contract for loading against a parent window handle, selecting by server and
 * database, and passing lists of PMObjectrecord in and out.
 */
using System;
using System.Collections.Generic;

namespace ReVisionPM
{
    public interface IReVisionPM
    {
        IntPtr ParentHwnd { get; set; }

        string Description { get; set; }

        int ID { get; set; }

        bool ReadOnly { get; set; }

        bool SelectedObjectsOnLoad { get; set; }

        bool LoadPlugin(IntPtr parenthwnd, string extraParameters);
        /// <summary>
        /// Returns the interface type itself, so a caller can make further calls on the selected
        /// result.
        /// </summary>
        IReVisionPM SelectJob(string server, string database);
        List<PMObjectrecord> SubjobObjects();
        bool CreateModificationEntries(int uid, string userID, DateTime modificationStart, List<PMObjectrecord> modificationEntries);
    }
}
