/*
 * Holds the three images a button shows in its normal, hover and active states. GetObjectData
 * writes each image under its property name for ISerializable, and Clone makes a shallow copy.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.Serialization;

namespace Elremex.UI.Model
{
    public class ImageButtonModel : ICloneable, ISerializable
    {
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public Image ExHoverBackgroundImage { get; set; }
        [Browsable(true)]
        public Image ExBackgroundImage { get; set; }
        [Browsable(true)]
        public Image ExActiveBackgroundImage { get; set; }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ExHoverBackgroundImage", ExHoverBackgroundImage);
            info.AddValue("ExBackgroundImage", ExBackgroundImage);
            info.AddValue("ExActiveBackgroundImage", ExActiveBackgroundImage);
        }

        public object Clone()
        {
            // MemberwiseClone copies references, so a clone shares the same Image instances with
            // the original, and disposing one affects both.
            return this.MemberwiseClone();
        }
    }
}
