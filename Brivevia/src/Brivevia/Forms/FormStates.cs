/*
 * XML-serializable store of saved window placements: one FormState per form, keyed by a Guid and
 * written as repeated FormState elements inside the add-in options.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Xml.Serialization;
using Brivevia.AddIns;

namespace Brivevia.Forms
{
    public class FormState
    {
        [XmlAttribute]
        public Guid FormId;
        /// <summary>
        /// DefaultValue lets XmlSerializer leave out the attribute when the value is zero.
        /// </summary>
        [XmlAttribute, DefaultValue(0)]
        public int X;
        [XmlAttribute, DefaultValue(0)]
        public int Y;
        [XmlAttribute, DefaultValue(0)]
        public int Width;
        [XmlAttribute, DefaultValue(0)]
        public int Height;
        [XmlAttribute, DefaultValue(FormWindowState.Normal)]
        public FormWindowState State;
    }

    public class FormStates : AddInOptions
    {
        /// <summary>
        /// This follows XmlSerializer's Specified pattern, so a null or empty list writes no
        /// FormState elements. The same test tells the options whether anything custom is stored.
        /// </summary>
        [XmlIgnore]
        public bool ListSpecified
        {
            get { return List != null && List.Count > 0; }
        }

        protected internal override bool HasCustomSettings()
        {
            return ListSpecified;
        }

        [XmlElement("FormState")]
        public List<FormState> List = new List<FormState>();
    }
}
