/*
 * Captures a control's type name, namespace and property values into an object that can be
 * serialized. The static Format names a data format after this class's full type name. That lets a
 * captured instance be identified when it is placed in a data object. The constructor that takes a
 * control reads its properties through TypeDescriptor and stores each kept name and value in
 * PropertyList.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections;
using System.Diagnostics;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    [Serializable]
    public class CBFormCtrl
    {
        static DataFormats.Format format;
        /// <summary>
        /// Runs once, before the first use of the class, so every caller of Format shares the same
        /// registered format.
        /// </summary>
        static CBFormCtrl()
        {
            format = DataFormats.GetFormat(typeof(CBFormCtrl).FullName);
        }

        public static DataFormats.Format Format
        {
            get
            {
                return format;
            }
        }

        private string ctrlName;

        public string CtrlName
        {
            get { return ctrlName; }
            set { ctrlName = value; }
        }
        private string partialName;

        public string PartialName
        {
            get { return partialName; }
            set { partialName = value; }
        }

        private Hashtable propertyList;

        public Hashtable PropertyList
        {
            get { return propertyList; }
        }

        /// <summary>
        /// Leaves CtrlName and PartialName null with an empty PropertyList, for filling in by hand.
        /// </summary>
        public CBFormCtrl()
        {
            propertyList = new Hashtable();
        }

        public CBFormCtrl(Control ctrl)
        {
            propertyList = new Hashtable();

            this.CtrlName = ctrl.GetType().Name;
            this.PartialName = ctrl.GetType().Namespace;

            PropertyDescriptorCollection pdc = TypeDescriptor.GetProperties(ctrl);
            
            foreach (PropertyDescriptor pd in pdc)
            {
                try
                {
                    // Only properties whose declared type is serializable are kept. If a getter
                    // throws, or Add throws, the message goes to Trace and that property is
                    // skipped without stopping the loop.
                    if (pd.PropertyType.IsSerializable)
                        propertyList.Add(pd.Name, pd.GetValue(ctrl));
                }
                catch (Exception ex)
                {
                    Trace.WriteLine(ex.Message);
                }

            }
        }
    }
}
