/*
 * Plain data holders for a file stored in a cloud service and its revisions. CloudFile carries id,
 * names, modification date and size, and lists its revisions as CloudRevisionFile items.
 */
using System;
using System.Collections.Generic;

namespace WPFLibrary.Cloud
{
    public class CloudRevisionFile
    {
        public string RevisionId { get; set; }
        public string OriginalFileId { get; set; }
        public DateTime ModificationDate { get; set; }
        public long SizeInBytes { get; set; }
    }

    public class CloudFile
    {
        public string Id { get; set; }
        public string FileNameWithExtension { get; set; }
        public string FileNameWithoutExtension { get; set; }
        public DateTime ModificationDate { get; set; }
        public long SizeInBytes { get; set; }

        /// <summary>
        /// Not initialised here, so it stays null until a caller assigns a list.
        /// </summary>
        public List<CloudRevisionFile> RevisionList { get; set; }
    }
}
