// Stand-in for the charting control, which no package registry serves. Written from its callers
// in src/ only: binding fills the legend from the series mappings and raises DataBound. Drawing the
// chart is the renderer's part and is not rebuilt, so this control draws nothing.
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using Telerik.Windows.Controls.Charting;

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// Chart control: holds the series mappings and the legend of its default view.
    /// </summary>
    public class RadChart : Control
    {
        IEnumerable itemsSource;

        public Collection<SeriesMapping> SeriesMappings { get; } = new Collection<SeriesMapping>();
        public ChartView DefaultView { get; } = new ChartView();

        /// <summary>
        /// Raised once the items are bound and the legend is filled.
        /// </summary>
        public event EventHandler<ChartDataBoundEventArgs> DataBound;

        /// <summary>
        /// Setting the items binds them: the legend gets one item per series mapping, in the order
        /// the mappings were added, with the point-mark shape of its series; then DataBound is raised.
        /// </summary>
        public IEnumerable ItemsSource
        {
            get { return itemsSource; }
            set
            {
                itemsSource = value;
                DefaultView.ChartLegend.Items.Clear();
                foreach (SeriesMapping mapping in SeriesMappings)
                {
                    DefaultView.ChartLegend.Items.Add(new ChartLegendItem() { MarkerShape = mapping.SeriesDefinition.Appearance.PointMark.Shape });
                }
                DataBound?.Invoke(this, new ChartDataBoundEventArgs());
            }
        }
    }

    public class ChartView
    {
        public ChartLegend ChartLegend { get; } = new ChartLegend();
    }

    public class ChartLegend
    {
        public Collection<ChartLegendItem> Items { get; } = new Collection<ChartLegendItem>();
    }
}

namespace Telerik.Windows.Controls.Charting
{
    public enum MarkerShape
    {
        Circle,
        Square
    }

    public enum DataPointMember
    {
        XCategory,
        YValue
    }

    public class SeriesMapping
    {
        public LineSeriesDefinition SeriesDefinition { get; set; }
        public Collection<ItemMapping> ItemMappings { get; } = new Collection<ItemMapping>();
    }

    /// <summary>
    /// Maps the property of an item named FieldName to a member of a data point.
    /// </summary>
    public class ItemMapping
    {
        public ItemMapping(string fieldName, DataPointMember dataPointMember)
        {
            FieldName = fieldName;
            DataPointMember = dataPointMember;
        }

        public string FieldName { get; }
        public DataPointMember DataPointMember { get; }
    }

    public class LineSeriesDefinition
    {
        public SeriesAppearance Appearance { get; } = new SeriesAppearance();
    }

    public class SeriesAppearance
    {
        public PointMarkAppearance PointMark { get; } = new PointMarkAppearance();
    }

    public class PointMarkAppearance
    {
        public MarkerShape Shape { get; set; }
    }

    public class ChartLegendItem
    {
        public MarkerShape MarkerShape { get; set; }
    }

    public class ChartDataBoundEventArgs : EventArgs
    {
    }
}
