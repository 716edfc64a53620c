/*
 * Writes a user's Name and Id to an XML file with a CloudUser root element, and reads them back.
 * Subclasses add their own data through the specSave and specLoad hooks, which run after the base
 * fields are written or read. Id is created lazily as a new GUID when it is first read while
 * unset. DropBoxUser adds a Token element this way.
 */
using System;
using System.Linq;
using System.Xml.Linq;

namespace WPFLibrary.Dialogs
{
    public class CloudUser : ICloudUser
    {
	    public CloudUser()
	    {
	    }

        private string _id = null;

        public string Id
        {
            get
            {
                // A file without an Id element sets _id to null, so the next read generates a
                // fresh GUID.
                if (_id == null)
                {
                    _id = Guid.NewGuid().ToString();
                }
                return _id;

            }
            set
            {
                this._id = value;
            }
        }
        public string Name { get; set; }

        protected virtual bool specLoad(ref XDocument xml)
        {
            return true;
        }

        protected virtual void specSave(ref XElement x)
        {

        }

        public void load(string filename)
        {
            XDocument xml = XDocument.Load(filename);
            // Projects every CloudUser element, but only the first match is used; with no match,
            // Name and Id become null.
            var l = xml.Descendants("CloudUser").Select(b => new { Name = (string)b.Element("Name"), Id = (string)b.Element("Id") });
            Name = l.Select(x => x.Name).FirstOrDefault();
            Id = l.Select(x => x.Id).FirstOrDefault();
            // The hook gets the whole document after the base fields are set, so a subclass can
            // read its extra elements.
            specLoad(ref xml);

        }

        public void save(string filename)
        {
            XElement x = new XElement("CloudUser",
                        new XElement("Name", Name),
                        new XElement("Id", Id));
            // Runs before the element is wrapped in a document, so a subclass's children land
            // after Name and Id under the same root.
            specSave(ref x);
            XDocument doc = new XDocument(x);
            doc.Save(filename);
        }


    }

    public class MicrosoftUser : CloudUser
    {
	    public MicrosoftUser()
	    {
	    }
    }

    public class GoogleUser : CloudUser
    {
	    public GoogleUser()
	    {
	    }
    }

    public class DropBoxUser : CloudUser
    {
	    public DropBoxUser()
	    {
	    }

        public string accestoken;


        protected override void specSave(ref XElement xml)
        {
            // A null token is written as an empty Token element, which later loads as an empty
            // string rather than null.
            xml.Add(new XElement("Token", accestoken));
        }

        protected override bool specLoad(ref XDocument xml)
        {
            var l2 = xml.Descendants("CloudUser").Select(b => new { token = (string)b.Element("Token") });
            accestoken = l2.Select(x => x.token).FirstOrDefault();
            // This is null only when the first CloudUser element has no Token element.
            if (accestoken == null)
            {
                return false;
            }
            return true;
        }
    }

}
