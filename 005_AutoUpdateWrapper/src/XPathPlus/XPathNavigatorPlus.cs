/*
 * Wraps an XPathNavigator so that missing nodes and values that cannot be converted give defaults
 * instead of exceptions. SelectSingleNode returns a new wrapper even when nothing matches, with a
 * null inner navigator, so calls like SelectSingleNode("x").Value need no null check. The value
 * properties then return the public default fields, and the methods that take an argument return
 * that argument. Every other XPathNavigator member forwards to the wrapped navigator, needs it to
 * be non-null and moves it in place.
 */
using System;
using System.Xml.XPath;
using System.Xml.Schema;

namespace XPathPlus
{
    public class XPathNavigatorPlus : XPathNavigator
    {
        /// <summary>
        /// Null when the SelectSingleNode call that created this wrapper matched no node.
        /// </summary>
        private XPathNavigator _navigator;
        /// <summary>
        /// These defaults belong to each instance. Wrappers created by SelectSingleNode or Clone
        /// start again from these initial values, so changing a field on a parent does not carry
        /// over to its children.
        /// </summary>
        public string defaultStringValue = "";
        public Int32 defaultIntValue = 0;
        public double defaultDoubleValue = 0.0;
        public bool defaultBooleanValue = false;

        public XPathNavigatorPlus(XPathNavigator navigator)
        {
            this._navigator = navigator;
        }

        /// <summary>
        /// A wrapper around null is returned when nothing matches. An invalid XPath, or a call on a
        /// wrapper whose navigator is null, is caught and returns null itself. Therefore
        /// SelectSingleNode("a").SelectSingleNode("b") returns null, not a wrapper, when a is
        /// missing.
        /// </summary>
        public XPathNavigatorPlus SelectSingleNode(string xpath)
        {
            try
            {
                return new XPathNavigatorPlus(this._navigator.SelectSingleNode(xpath));
            }
            catch { return null; }
        }

        /// <summary>
        /// For an element this is its text content, so an empty element and a missing one both give
        /// "" and cannot be told apart here.
        /// </summary>
        public override string Value
        {
            get
            {
                if (this._navigator == null)
                {
                    return defaultStringValue;
                }
                try
                {
                    return this._navigator.Value;
                }
                catch { return defaultStringValue; }
            }
        }

        /// <summary>
        /// The fallback is returned only for a missing node or a failed read. A present but empty
        /// element returns "".
        /// </summary>
        public string StringValue(string val)
        {
            if (this._navigator == null)
            {
                return val;
            }
            try
            {
                return this._navigator.Value;
            }
            catch { return val; }
        }

        /// <summary>
        /// Text the wrapped navigator cannot convert, such as "yes", throws there and yields
        /// defaultBooleanValue.
        /// </summary>
        public override bool ValueAsBoolean
        {
            get
            {
                if (this._navigator == null)
                {
                    return defaultBooleanValue;
                }
                try
                {
                    return this._navigator.ValueAsBoolean;
                }
                catch { return defaultBooleanValue; }
            }
        }

        /// <summary>
        /// Like ValueAsBoolean, but with a fallback supplied by the caller.
        /// </summary>
        public bool BooleanValue(bool val)
        {
            if (this._navigator == null)
            {
                return val;
            }
            try
            {
                return this._navigator.ValueAsBoolean;
            }
            catch { return val; }
        }



        /// <summary>
        /// Empty text or text such as "12abc" fails to convert and yields defaultIntValue, which is
        /// 0.
        /// </summary>
        public override Int32 ValueAsInt
        {
            get
            {
                if (this._navigator == null)
                {
                    return defaultIntValue;
                }
                try
                {
                    return this._navigator.ValueAsInt;
                }
                catch { return defaultIntValue; }
            }
        }

        /// <summary>
        /// Like ValueAsInt with a caller-supplied fallback. Patch reads InstallAttempts through it
        /// with 0.
        /// </summary>
        public int IntValue(int val)
        {
            if (this._navigator == null)
            {
                return val;
            }
            try
            {
                return this._navigator.ValueAsInt;
            }
            catch { return val; }
        }

        /// <summary>
        /// Text that does not convert yields defaultDoubleValue.
        /// </summary>
        public override double ValueAsDouble
        {
            get
            {
                if (this._navigator == null)
                {
                    return defaultDoubleValue;
                }
                try
                {
                    return this._navigator.ValueAsDouble;
                }
                catch { return defaultDoubleValue; }
            }
        }

        /// <summary>
        /// Like ValueAsDouble, but with a caller-supplied fallback.
        /// </summary>
        public double DoubleValue(double val)
        {
            if (this._navigator == null)
            {
                return val;
            }
            try
            {
                return this._navigator.ValueAsDouble;
            }
            catch { return val; }
        }


        #region XPathNavigator Members REDIRECTED

        /// <summary>
        /// Another wrapper is unwrapped first, so two wrappers are compared by their inner
        /// navigators.
        /// </summary>
        public override bool IsSamePosition(XPathNavigator other)
        {
            return this._navigator.IsSamePosition(other is XPathNavigatorPlus ? ((XPathNavigatorPlus)other)._navigator : other);
        }

        /// <summary>
        /// Unwraps the same way as IsSamePosition. This wrapper then points at the other
        /// navigator's node.
        /// </summary>
        public override bool MoveTo(XPathNavigator other)
        {
            return this._navigator.MoveTo(other is XPathNavigatorPlus ? ((XPathNavigatorPlus)other)._navigator : other);
        }

        public override bool MoveToFirstChild()
        {
            return this._navigator.MoveToFirstChild();
        }

        public override bool MoveToFirstNamespace(XPathNamespaceScope namespaceScope)
        {
            return this._navigator.MoveToFirstNamespace(namespaceScope);
        }

        public override bool MoveToFollowing(string localName, string namespaceURI)
        {
            return this._navigator.MoveToFollowing(localName, namespaceURI);
        }

        public override bool MoveToFollowing(string localName, string namespaceURI, XPathNavigator end)
        {
            return this._navigator.MoveToFollowing(localName, namespaceURI, end);
        }

        public override bool MoveToFollowing(XPathNodeType type)
        {
            return this._navigator.MoveToFollowing(type);
        }

        public override bool MoveToFollowing(XPathNodeType type, XPathNavigator end)
        {
            return this._navigator.MoveToFollowing(type, end);
        }

        public override bool MoveToId(string id)
        {
            return this._navigator.MoveToId(id);
        }

        public override bool MoveToNamespace(string name)
        {
            return this._navigator.MoveToNamespace(name);
        }

        public override bool MoveToNext()
        {
            return this._navigator.MoveToNext();
        }

        public override bool MoveToNext(string localName, string namespaceURI)
        {
            return this._navigator.MoveToNext(localName, namespaceURI);
        }

        public override bool MoveToNext(XPathNodeType type)
        {
            return this._navigator.MoveToNext(type);
        }

        public override bool MoveToNextAttribute()
        {
            return this._navigator.MoveToNextAttribute();
        }

        public override bool MoveToNextNamespace(XPathNamespaceScope namespaceScope)
        {
            return this._navigator.MoveToNextNamespace(namespaceScope);
        }

        public override bool MoveToParent()
        {
            return this._navigator.MoveToParent();
        }

        public override bool MoveToPrevious()
        {
            return this._navigator.MoveToPrevious();
        }

        public override void MoveToRoot()
        {
            this._navigator.MoveToRoot();
        }

        public override bool MoveToAttribute(string localName, string namespaceURI)
        {
            return this._navigator.MoveToAttribute(localName, namespaceURI);
        }

        public override bool MoveToChild(string localName, string namespaceURI)
        {
            return this._navigator.MoveToChild(localName, namespaceURI);
        }

        public override bool MoveToChild(XPathNodeType type)
        {
            return this._navigator.MoveToChild(type);
        }

        public override bool MoveToFirst()
        {
            return this._navigator.MoveToFirst();
        }

        public override bool MoveToFirstAttribute()
        {
            return this._navigator.MoveToFirstAttribute();
        }

        public override bool IsEmptyElement
        {
            get
            {
                return this._navigator.IsEmptyElement;
            }
        }

        public override string BaseURI
        {
            get
            {
                return this._navigator.BaseURI;
            }
        }

        public override string Prefix
        {
            get
            {
                return this._navigator.Prefix;
            }
        }

        public override string Name
        {
            get
            {
                return this._navigator.Name;
            }
        }

        public override string NamespaceURI
        {
            get
            {
                return this._navigator.NamespaceURI;
            }
        }

        public override string LocalName
        {
            get
            {
                return this._navigator.LocalName;
            }
        }

        public override XPathNodeType NodeType
        {
            get
            {
                return this._navigator.NodeType;
            }
        }

        public override System.Xml.XmlNameTable NameTable
        {
            get { return this._navigator.NameTable; }
        }

        /// <summary>
        /// The clone wraps an independent copy of the inner navigator, so moving one does not move
        /// the other. A wrapper around null throws here.
        /// </summary>
        public override XPathNavigator Clone()
        {
            return new XPathNavigatorPlus(this._navigator.Clone());
        }
        #endregion
    }
}
