/*
 * Plots ten sample records in a chart as two line series on one shared category axis: the first
 * series takes its Y values from Value, the second from Value2. The constructor fills the
 * collection first, then adds both series mappings, then binds the collection as the chart's items
 * source. After data binding, a handler sets the marker shapes of legend items 0 and 1 by index,
 * so the legend must hold at least two items by then.
 */
using System.Windows;
using Telerik.Windows.Controls.Charting;
using System.Collections.ObjectModel;

namespace LegendMarkerShape
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        #region Users
        /// <summary>
        /// Each record is one category point: String supplies the X category, while Value and
        /// Value2 supply the Y values of the two series.
        /// </summary>
        public class User
        {

            public string String { get; set; }
            public double Value { get; set; }
            public double Value2 { get; set; }
        }
        #endregion

        /// <summary>
        /// Filled by getUserCollection and bound as the chart's items source; being observable, it
        /// raises change notifications for items added later.
        /// </summary>
        ObservableCollection<User> users = new ObservableCollection<User>();
        public MainWindow()
        {
            InitializeComponent();
            getUserCollection();


            //Add both series mapping
            SeriesMapping mapping = new SeriesMapping();
            mapping.SeriesDefinition = new LineSeriesDefinition();
            mapping.SeriesDefinition.Appearance.PointMark.Shape = MarkerShape.Circle;
            // Both mappings bind X to the same String property, so the two series share the
            // categories A through J.
            mapping.ItemMappings.Add(new ItemMapping("String", DataPointMember.XCategory));
            mapping.ItemMappings.Add(new ItemMapping("Value", DataPointMember.YValue));

            SeriesMapping mapping2 = new SeriesMapping();
            mapping2.SeriesDefinition = new LineSeriesDefinition();
            mapping2.SeriesDefinition.Appearance.PointMark.Shape = MarkerShape.Square;
            mapping2.ItemMappings.Add(new ItemMapping("String", DataPointMember.XCategory));
            mapping2.ItemMappings.Add(new ItemMapping("Value2", DataPointMember.YValue));

            RadChart1.SeriesMappings.Add(mapping);
            RadChart1.SeriesMappings.Add(mapping2);
            RadChart1.ItemsSource = users;
        }

        private void getUserCollection()
        {
            // In every record Value2 is Value plus 10, so the second line runs parallel to the
            // first, ten units higher.
            users.Add(new User() { String = "A", Value = 2, Value2 = 12 });
            users.Add(new User() { String = "B", Value = 3, Value2 = 13 });
            users.Add(new User() { String = "C", Value = 4, Value2 = 14 });
            users.Add(new User() { String = "D", Value = 5, Value2 = 15 });
            users.Add(new User() { String = "E", Value = 4, Value2 = 14 });
            users.Add(new User() { String = "F", Value = 6, Value2 = 16 });
            users.Add(new User() { String = "G", Value = 3, Value2 = 13 });
            users.Add(new User() { String = "H", Value = 6, Value2 = 16 });
            users.Add(new User() { String = "I", Value = 5, Value2 = 15 });
            users.Add(new User() { String = "J", Value = 4, Value2 = 14 });

        }

        /// <summary>
        /// Changing legend marker shape
        /// </summary>
        private void RadChart1_DataBound(object sender, ChartDataBoundEventArgs e)
        {
            (RadChart1.DefaultView.ChartLegend.Items[0] as ChartLegendItem).MarkerShape = MarkerShape.Square;
            (RadChart1.DefaultView.ChartLegend.Items[1] as ChartLegendItem).MarkerShape = MarkerShape.Circle;
        }
    }
}
