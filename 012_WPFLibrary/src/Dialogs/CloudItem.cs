/*
 * Represents items from cloud storage services and orders them in a tree view. The base CloudItem
 * and MicrosoftItem never report a folder. GoogleItem decides folder status from its MimeType, and
 * DropBoxItem from its stored flag. Treesort reads the CloudItem from each TreeViewItem's Tag and
 * places folders ahead of files, sorting by Name within each group.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace WPFLibrary.Dialogs
{
    public class CloudItem : ICloudItem
    {
        public CloudItem()
        {
        }

        public string Id { get; set; }
        public string Name { get; set;}
        public string parent { get; set; }

        public virtual Boolean IsFolder()
        {
            return false;
        }
        
    }

	public class MicrosoftItem : CloudItem
    {
	    public MicrosoftItem()
	    {
	    }
    }

    public class GoogleItem : CloudItem
    {

        public string type;
        public string MimeType;
        public long size;


        public override Boolean IsFolder()
        {
            // Only this exact MIME string marks a folder; a null or different MimeType returns
            // false.
            return MimeType == "application/vnd.google-apps.folder";
        }

	    public GoogleItem()
	    {
	    }
    }

    public class DropBoxItem : CloudItem
    {        
        public bool isfolder;
        public long size;

        public override Boolean IsFolder()
        {
            return this.isfolder;
        }

        public DropBoxItem()
	    {
	    }
    }

    public class Treesort : IComparer<TreeViewItem>

    {
        public int Compare(TreeViewItem x, TreeViewItem y)
        {
            // Tag must hold a CloudItem, or the cast throws.
            CloudItem itemx = (CloudItem) x.Tag;
            CloudItem itemy = (CloudItem) y.Tag;

            if (itemx.IsFolder())
            {
                if (itemy.IsFolder())
                {
                    return String.Compare(itemx.Name, itemy.Name);
                }
                else
                {
                    // Example: a folder x compared with a file y gives -1, so x sorts first.
                    return -1;
                }
            }
            else
            {
                if (itemy.IsFolder())
                {
                    return 1;
                }
                else
                {
                    // String.Compare puts a null Name before any non-null Name.
                    return String.Compare(itemx.Name, itemy.Name);
                }
            }
        }
    }
}
