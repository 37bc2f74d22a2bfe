// Control clone/clipboard helper (CtrlCloneTst.ControlFactory), supplied as source.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace CtrlCloneTst
{
    /// <summary>
    /// Cut, copy and paste of card elements. Copy records the element's type and its public
    /// read/write properties in a serializable property bag and places it on the clipboard;
    /// paste builds a new element of that type from the bag. The last copy is also kept in the
    /// process, for systems whose clipboard does not carry custom formats (Mono on X11).
    /// </summary>
    public static class ControlFactory
    {
        #region Fields
        /// <summary>
        /// Clipboard format name of the property bag.
        /// </summary>
        private const string ClipboardFormat = "CtrlCloneTst.ControlProperties";

        /// <summary>
        /// Control members every element carries besides its own properties. Parent and the
        /// window state are left to the code that pastes.
        /// </summary>
        private static readonly string[] Control_Properties = { "Name", "Text", "Font", "ForeColor", "BackColor", "Size", "Location", "TabIndex" };

        private static byte[] Last_Copy;
        #endregion

        #region Clipboard
        public static void CopyCtrl2ClipBoard(Control ctrl)
        {
            if (ctrl == null) return;
            byte[] bag = Serialize(Get_Properties(ctrl));
            Last_Copy = bag;
            try
            {
                DataObject data = new DataObject();
                data.SetData(ClipboardFormat, false, new MemoryStream(bag));
                Clipboard.SetDataObject(data, false);
            }
            catch (Exception)
            {
                // The clipboard may be busy or unavailable on this thread; the in-process copy
                // still serves paste.
            }
        }

        /// <summary>
        /// A new element built from the property bag on the clipboard, or from the last copy made
        /// in this process; null when nothing has been copied.
        /// </summary>
        public static Control GetCtrlFromClipBoard()
        {
            byte[] bag = null;
            try
            {
                IDataObject data = Clipboard.GetDataObject();
                if (data != null && data.GetDataPresent(ClipboardFormat))
                {
                    MemoryStream stream = data.GetData(ClipboardFormat) as MemoryStream;
                    if (stream != null) bag = stream.ToArray();
                }
            }
            catch (Exception)
            {
            }
            if (bag == null) bag = Last_Copy;
            if (bag == null) return null;
            return Create_Control(Deserialize(bag));
        }

        /// <summary>
        /// A new element of the same type with the same properties, made without the clipboard
        /// (the side copies Form1.Do_Normalize_My_Panels makes).
        /// </summary>
        public static Control Clone(Control ctrl)
        {
            return Create_Control(Deserialize(Serialize(Get_Properties(ctrl))));
        }
        #endregion

        #region Property bag
        /// <summary>
        /// Type name and property values of one element. Images and fonts are held in
        /// serializable form.
        /// </summary>
        [Serializable]
        private class ControlProperties
        {
            public string TypeName;
            public List<KeyValuePair<string, object>> Values = new List<KeyValuePair<string, object>>();
        }

        [Serializable]
        private class ImageData
        {
            public byte[] Png;
        }

        [Serializable]
        private class FontData
        {
            public string Family;
            public float Size;
            public FontStyle Style;
            public GraphicsUnit Unit;
            public byte CharSet;
        }

        private static ControlProperties Get_Properties(Control ctrl)
        {
            ControlProperties bag = new ControlProperties();
            Type type = ctrl.GetType();
            bag.TypeName = type.AssemblyQualifiedName;

            foreach (string name in Control_Properties)
                Add_Value(bag, ctrl, typeof(Control).GetProperty(name));

            // The element's own properties, from its class down to (not including) Control.
            for (Type t = type; t != null && t != typeof(Control); t = t.BaseType)
            {
                foreach (PropertyInfo p in t.GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                {
                    if (Array.IndexOf(Control_Properties, p.Name) >= 0) continue;
                    Add_Value(bag, ctrl, p);
                }
            }
            return bag;
        }

        private static void Add_Value(ControlProperties bag, Control ctrl, PropertyInfo p)
        {
            if (p == null || !p.CanRead || !p.CanWrite || p.GetSetMethod() == null || p.GetGetMethod() == null || p.GetIndexParameters().Length > 0)
                return;
            try
            {
                object value = To_Serializable(p.GetValue(ctrl, null));
                if (value == null || value.GetType().IsSerializable)
                    bag.Values.Add(new KeyValuePair<string, object>(p.Name, value));
            }
            catch (Exception)
            {
            }
        }

        private static Control Create_Control(ControlProperties bag)
        {
            Type type = Type.GetType(bag.TypeName);
            if (type == null) return null;
            Control ctrl = (Control)Activator.CreateInstance(type);
            foreach (KeyValuePair<string, object> pair in bag.Values)
            {
                try
                {
                    PropertyInfo p = type.GetProperty(pair.Key, BindingFlags.Public | BindingFlags.Instance);
                    if (p == null) p = typeof(Control).GetProperty(pair.Key);
                    p.SetValue(ctrl, From_Serializable(pair.Value), null);
                }
                catch (Exception)
                {
                }
            }
            return ctrl;
        }

        private static object To_Serializable(object value)
        {
            Image image = value as Image;
            if (image != null)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // Drawn into a fresh bitmap first: a bitmap whose source stream is gone cannot
                    // always be saved directly.
                    using (Bitmap copy = new Bitmap(image))
                        copy.Save(ms, ImageFormat.Png);
                    return new ImageData { Png = ms.ToArray() };
                }
            }
            Font font = value as Font;
            if (font != null)
                return new FontData { Family = font.FontFamily.Name, Size = font.Size, Style = font.Style, Unit = font.Unit, CharSet = font.GdiCharSet };
            return value;
        }

        private static object From_Serializable(object value)
        {
            ImageData image = value as ImageData;
            if (image != null)
            {
                // Copied out of the stream so the bitmap does not depend on it.
                using (MemoryStream ms = new MemoryStream(image.Png))
                using (Image loaded = Image.FromStream(ms))
                    return new Bitmap(loaded);
            }
            FontData font = value as FontData;
            if (font != null)
                return new Font(font.Family, font.Size, font.Style, font.Unit, font.CharSet);
            return value;
        }

        private static byte[] Serialize(ControlProperties bag)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                new BinaryFormatter().Serialize(ms, bag);
                return ms.ToArray();
            }
        }

        private static ControlProperties Deserialize(byte[] bytes)
        {
            using (MemoryStream ms = new MemoryStream(bytes))
                return (ControlProperties)new BinaryFormatter().Deserialize(ms);
        }
        #endregion
    }
}
