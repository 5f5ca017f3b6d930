// Stand-in for the instrument's display engine (AC_DisplayControl.VnaDisplayControl): a plain
// WinForms control in place of the DirectX engine. It keeps the channels and traces it is given
// and paints their status lines, titles and trace labels with GDI+; it draws no data. A click on
// a channel or a trace label makes it active, and a vertical drag moves the active trace's
// reference line (with Ctrl held, its reference level). Repaints asked for from other threads
// are marshalled to the UI thread. Also the marker table shown under the display.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using AC_MiddleTierPublic;
using AC_MiddleTierPublic.MTEnum;

namespace AC_DisplayControl
{
    public class VnaDisplayControl : UserControl
    {
        private ChannelSubChannelLayoutEnum channelLayout = ChannelSubChannelLayoutEnum.Single;
        private bool channelMax;
        private readonly List<KeyValuePair<Rectangle, Action>> hitAreas = new List<KeyValuePair<Rectangle, Action>>();
        private int dragStartY = -1;
        private DisplayChannel dragChannel;

        public VnaDisplayControl()
        {
            ChannelCollection = new DisplayChannelCollection(this);
            DoubleBuffered = true;
            BackColor = Color.Black;
        }

        public DisplayChannelCollection ChannelCollection { get; }

        public Color BackgroundColor
        {
            get { return BackColor; }
            set { BackColor = value; }
        }

        public ChannelSubChannelLayoutEnum ChannelLayout
        {
            get { return channelLayout; }
            set { channelLayout = value; RequestRepaint(); }
        }

        /// <summary>Toggles between the active channel alone and the layout's channels.</summary>
        public void ChannelMax()
        {
            channelMax = !channelMax;
            RequestRepaint();
        }

        internal bool IsChannelMax => channelMax;

        internal void RequestRepaint()
        {
            if (!IsHandleCreated || IsDisposed)
                return;
            if (InvokeRequired)
                BeginInvoke(new MethodInvoker(Invalidate));
            else
                Invalidate();
        }

        /// <summary>The channels shown: the active one alone when maximised or in the single layout.</summary>
        private List<ChannelEnum> VisibleChannels()
        {
            List<ChannelEnum> shown = new List<ChannelEnum>();
            if (channelMax || channelLayout == ChannelSubChannelLayoutEnum.Single)
                shown.Add(ChannelCollection.ActiveChannel);
            else
                for (int i = 0; i < ChannelCollection.Count; i++)
                    shown.Add((ChannelEnum)i);
            return shown;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            hitAreas.Clear();
            List<ChannelEnum> shown = VisibleChannels();
            if (shown.Count == 0)
                return;
            int columns = (int)Math.Ceiling(Math.Sqrt(shown.Count));
            int rows = (int)Math.Ceiling(shown.Count / (double)columns);
            int width = Math.Max(1, ClientSize.Width / columns);
            int height = Math.Max(1, ClientSize.Height / rows);
            for (int i = 0; i < shown.Count; i++)
            {
                Rectangle area = new Rectangle((i % columns) * width, (i / columns) * height, width - 2, height - 2);
                PaintChannel(e.Graphics, ChannelCollection.Get(shown[i]), area);
            }
        }

        private void PaintChannel(Graphics g, DisplayChannel channel, Rectangle area)
        {
            bool active = channel.ChannelId == ChannelCollection.ActiveChannel;
            using (Pen border = new Pen(active ? Color.White : Color.DimGray))
                g.DrawRectangle(border, area);
            ChannelEnum id = channel.ChannelId;
            hitAreas.Add(new KeyValuePair<Rectangle, Action>(area, () => { dragChannel = channel; ChannelCollection.Activate(id); }));

            Font font = Font;
            float y = area.Top + 2;
            float line = font.GetHeight(g) + 1;
            using (Brush text = new SolidBrush(Color.White))
            {
                g.DrawString("Ch" + ((int)id + 1), font, text, area.Left + 2, y);
                ChannelInfoType info = channel.ChannelInfo;
                if (info != null)
                {
                    SizeF calSize = g.MeasureString(info.CalOnOff, font);
                    using (Brush calBack = new SolidBrush(info.CalOnOffBkgColor))
                        g.FillRectangle(calBack, area.Right - calSize.Width - 4, y, calSize.Width + 2, calSize.Height);
                    g.DrawString(info.CalOnOff, font, Brushes.Black, area.Right - calSize.Width - 3, y);
                    g.DrawString(info.ApplicationType + "  " + info.OperationMode, font, text, area.Left + 40, y);
                }
                y += line;

                DisplayTraceCollection traces = (DisplayTraceCollection)channel.TraceCollection;
                for (TraceEnum t = TraceEnum.Tr1; t <= channel.LargestTraceNumber; t++)
                {
                    if (channel.isTraceMax() && t != traces.ActiveTrace)
                        continue;
                    DisplayTrace trace = traces.Get(t);
                    string label = "Tr" + ((int)t + 1) + (t == traces.ActiveTrace ? ">" : " ") + " " + trace.TraceInfoString;
                    using (Brush traceBrush = new SolidBrush(trace.Color))
                        g.DrawString(label, font, traceBrush, area.Left + 2, y);
                    TraceEnum traceId = t;
                    RectangleF labelArea = new RectangleF(area.Left, y, area.Width, line);
                    hitAreas.Insert(0, new KeyValuePair<Rectangle, Action>(Rectangle.Round(labelArea),
                        () => { dragChannel = channel; ChannelCollection.Activate(id); traces.Activate(traceId); }));
                    float refY = area.Bottom - (area.Height * trace.ReferencePosition / (float)Math.Max(1, (int)channel.NumberOfDivisions));
                    using (Pen refPen = new Pen(trace.Color))
                        g.DrawLine(refPen, area.Right - 8, refY, area.Right - 2, refY);
                    y += line;
                }

                float bottom = area.Bottom - 2 - line;
                if (info != null)
                {
                    g.DrawString(info.StartCenter + "    " + info.IfBw + "    " + info.StopSpan, font, text, area.Left + 2, bottom);
                    bottom -= line;
                    g.DrawString(info.AdditionalProcessing, font, text, area.Left + 2, bottom);
                }
                if (channel.IsChannelTitleOn)
                    g.DrawString(channel.ChannelTitle + "  " + channel.SwpTime, font, text, area.Left + 2, bottom - line);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            foreach (KeyValuePair<Rectangle, Action> hit in hitAreas)
            {
                if (hit.Key.Contains(e.Location))
                {
                    hit.Value();
                    dragStartY = e.Y;
                    break;
                }
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (dragChannel != null && dragStartY >= 0 && e.Y != dragStartY)
            {
                DisplayTrace trace = ((DisplayTraceCollection)dragChannel.TraceCollection).Get(
                    ((DisplayTraceCollection)dragChannel.TraceCollection).ActiveTrace);
                int divisions = Math.Max(1, (int)dragChannel.NumberOfDivisions);
                int steps = (dragStartY - e.Y) * divisions / Math.Max(1, ClientSize.Height);
                if ((ModifierKeys & Keys.Control) != 0)
                    trace.DragReferenceLevel(trace.ReferenceValue + steps * trace.ScalePerDivision);
                else
                    trace.DragReferencePosition(Math.Max(0, Math.Min(divisions, trace.ReferencePosition + steps)));
            }
            dragStartY = -1;
        }
    }
}

namespace AC_DisplayControl
{
    /// <summary>
    /// The marker table under the display: it lists the markers that are on in the active trace
    /// of the active channel. Nothing is measured, so the table has no readings.
    /// </summary>
    public class MarkerTable : UserControl
    {
        private IChannelCollection channelCollection;

        public IChannelCollection ChannelCollection
        {
            get { return channelCollection; }
            set { channelCollection = value; Invalidate(); }
        }

        public MarkerController MkrTable { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (channelCollection == null)
                return;
            IMarkerCollection markers = channelCollection.ActiveChannel.CurrentApplication.TraceCollection.ActiveTrace.MarkerCollection;
            int y = 4;
            foreach (MarkerEnum marker in Enum.GetValues(typeof(MarkerEnum)))
            {
                if (!markers[marker].IsOn)
                    continue;
                e.Graphics.DrawString(marker.ToString(), Font, Brushes.Black, 4, y);
                y += Font.Height + 2;
            }
        }
    }
}
