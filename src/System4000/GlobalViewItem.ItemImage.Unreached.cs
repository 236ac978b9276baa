/*
 * Builds a WPF Image control whose picture is a PNG file picked by the element kind of a given
 * GlobalViewItem. CommonRepository4000.GetElementType supplies the kind, and a switch maps each
 * listed kind to a file name in an Images folder under CommonData.ExecutingPath. The BitmapImage
 * is set up between BeginInit and EndInit and then wrapped in a new Image. Several kinds share one
 * picture, and a kind with no case raises an exception, so a new ElementType member needs a case
 * here before its items can get an icon.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;
using System.Xml.Serialization;
using System.Windows.Controls.Primitives;

namespace System4000
{
    public partial class GlobalViewItem : ContentControl, ISelect, IGroup, System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// The picture is chosen from the argument alone; nothing on the instance this method is
        /// called on is read, so any GlobalViewItem can produce the icon for another. Each call
        /// returns a new Image with its own BitmapImage and keeps no state between calls.
        /// </summary>
        public Image GetGlobalViewItemImage(GlobalViewItem m_globalViewItem)
        {
            // BitmapImage follows the ISupportInitialize pattern: BeginInit must come before
            // UriSource is set, because properties set between BeginInit and EndInit are applied
            // together at EndInit and cannot be changed afterwards.
            BitmapImage bitmapImage = new BitmapImage();
            bitmapImage.BeginInit();

            // The rest of the method depends only on this value. The single source of failure
            // before EndInit is a kind with no case below, or a path that does not form a valid
            // URI.
            switch (CommonRepository4000.GetElementType(m_globalViewItem))
            {
                // Component, Condition, Branch, Jmp, Ladder, StartPoint, EndPoint and End all fall
                // back to the same yellow flag picture. In the tree these kinds cannot be told
                // apart by their icon.
                case GlobalViewItem.ElementType.Component:
                    {
                        // The URI is built by joining strings. For a folder P it becomes P +
                        // "/Images/Flag_Yellow.png". new Uri(string) needs an absolute path, so a
                        // relative ExecutingPath would make it throw UriFormatException. A missing
                        // file is not caught here, because the Uri constructor does not check
                        // whether the file exists.
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/Flag_Yellow.png");
                        break;
                    }
                case GlobalViewItem.ElementType.Condition:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/Flag_Yellow.png");
                        break;
                    }
                case GlobalViewItem.ElementType.Branch:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/Flag_Yellow.png");
                        break;
                    }
                case GlobalViewItem.ElementType.Jmp:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/Flag_Yellow.png");
                        break;
                    }
                case GlobalViewItem.ElementType.Ladder:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/Flag_Yellow.png");
                        break;
                    }
                case GlobalViewItem.ElementType.StartPoint:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/Flag_Yellow.png");
                        break;
                    }
                case GlobalViewItem.ElementType.EndPoint:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/Flag_Yellow.png");
                        break;
                    }
                // From this case on, most kinds have a GVI_ picture of their own, and the file
                // name usually repeats the kind's name. A renamed or missing file in the Images
                // folder affects only that kind.
                case GlobalViewItem.ElementType.UserProgram:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_UserProgram.png");
                        break;
                    }
                case GlobalViewItem.ElementType.Counter:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_Counter.png");
                        break;
                    }
                case GlobalViewItem.ElementType.Timer:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_Timer.png");
                        break;
                    }
                case GlobalViewItem.ElementType.Bit:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_Bit.png");
                        break;
                    }
                case GlobalViewItem.ElementType.CounterBit:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_BitCounter.png");
                        break;
                    }
                case GlobalViewItem.ElementType.TimerBit:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_BitTimer.png");
                        break;
                    }
                case GlobalViewItem.ElementType.GT:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_GT.png");
                        break;
                    }
                case GlobalViewItem.ElementType.GTE:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_GTE.png");
                        break;
                    }
                case GlobalViewItem.ElementType.EQ:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_EQ.png");
                        break;
                    }
                case GlobalViewItem.ElementType.LT:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_LT.png");
                        break;
                    }
                case GlobalViewItem.ElementType.LTE:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_LTE.png");
                        break;
                    }
                case GlobalViewItem.ElementType.NEQ:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_NEQ.png");
                        break;
                    }
                case GlobalViewItem.ElementType.Label:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_Label.png");
                        break;
                    }
                // Compare has no picture of its own and shows the same file as LT, so a generic
                // compare and a less-than compare look the same.
                case GlobalViewItem.ElementType.Compare:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_LT.png");
                        break;
                    }
                case GlobalViewItem.ElementType.Add:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_Add.png");
                        break;
                    }
                case GlobalViewItem.ElementType.Sub:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_Sub.png");
                        break;
                    }
                case GlobalViewItem.ElementType.Mul:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_Mul.png");
                        break;
                    }
                case GlobalViewItem.ElementType.Div:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_Div.png");
                        break;
                    }
                case GlobalViewItem.ElementType.Move:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_Move.png");
                        break;
                    }
                // Stacked case labels with no statements between them are legal in C#, so DataType
                // and Variable run the same block and share the data element picture.
                case GlobalViewItem.ElementType.DataType:
                case GlobalViewItem.ElementType.Variable:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_DataElement.png");
                        break;
                    }
                // Inverted_Bit, Pulse_bit, Set_Bit and Reset_Bit all reuse the plain Bit picture.
                // Giving one of them a distinct icon means changing only its own case.
                case GlobalViewItem.ElementType.Inverted_Bit:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_Bit.png");
                        break;
                    }
                case GlobalViewItem.ElementType.Pulse_bit:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_Bit.png");
                        break;
                    }
                case GlobalViewItem.ElementType.Set_Bit:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_Bit.png");
                        break;
                    }
                case GlobalViewItem.ElementType.Reset_Bit:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_Bit.png");
                        break;
                    }
                // Each integer width and signedness has a separate file, so Int16 and UInt16, for
                // example, are told apart in the view.
                case GlobalViewItem.ElementType.Int16:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_Int16.png");
                        break;
                    }
                case GlobalViewItem.ElementType.UInt16:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_UInt16.png");
                        break;
                    }
                case GlobalViewItem.ElementType.Int32:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_Int32.png");
                        break;
                    }
                case GlobalViewItem.ElementType.UInt32:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_UInt32.png");
                        break;
                    }
                case GlobalViewItem.ElementType.Int64:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_Int64.png");
                        break;
                    }
                case GlobalViewItem.ElementType.UInt64:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_UInt64.png");
                        break;
                    }
                case GlobalViewItem.ElementType.Byte:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_Byte.png");
                        break;
                    }
                // Float32 and Float64 share one picture, so floating-point width is not visible
                // from the icon.
                case GlobalViewItem.ElementType.Float32:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_Float.png");
                        break;
                    }
                case GlobalViewItem.ElementType.Float64:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/GVI_Float.png");
                        break;
                    }
                case GlobalViewItem.ElementType.End:
                    {
                        bitmapImage.UriSource = new Uri(CommonData.ExecutingPath + "/Images/Flag_Yellow.png");
                        break;
                    }
                // Reached for any ElementType value not listed above, including any member added
                // to the enum later.
                default:
                    // The exception carries no message and is thrown before EndInit, so the
                    // half-configured BitmapImage is simply dropped. Callers get no Image and must
                    // handle the exception themselves.
                    throw new ApplicationException();
            }

            // Commits the UriSource chosen above. After this call the bitmap's source can no
            // longer be changed, so any per-kind choice has to be made inside the switch.
            bitmapImage.EndInit();

            // A new Image is made on every call because a WPF element can have only one parent at
            // a time. A shared instance could not be shown in two places of the view at once.
            Image image = new Image();
            image.Source = bitmapImage;

            return image;
        }

    }
}
