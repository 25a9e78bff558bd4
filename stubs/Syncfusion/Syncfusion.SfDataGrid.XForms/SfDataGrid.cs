// Stand-in for the Syncfusion.Xamarin.SfDataGrid package (assembly Syncfusion.SfDataGrid.XForms); no registry serves it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Syncfusion.SfDataGrid.XForms
{
    /// <summary>
    /// Only None and Single exist here; the real enum also has a mode for selecting several rows
    /// and one that deselects a row on a second tap.
    /// </summary>
    public enum SelectionMode { None, Single }

    /// <summary>
    /// This has fewer values than the real enum, which can also size columns to their headers or
    /// let the last column fill the rest.
    /// </summary>
    public enum ColumnSizer { None, Star, Auto }

    public enum NavigationMode { Row, Cell }

    public enum TapAction { OnTap, OnDoubleTap }

    /// <summary>Row and header colours of a grid (nothing is drawn here).</summary>
    public class DataGridStyle
    {
    }

    public class GridSelectionChangedEventArgs : EventArgs
    {
        public GridSelectionChangedEventArgs(IList<object> addedItems)
        {
            AddedItems = addedItems ?? new List<object>();
        }

        /// <summary>
        /// Only the added items are given; the real arguments also list the removed ones, so a
        /// handler here cannot tell which row lost the selection.
        /// </summary>
        public IList<object> AddedItems { get; }
    }

    public class QueryRowHeightEventArgs : EventArgs
    {
        public QueryRowHeightEventArgs(int rowIndex, double height)
        {
            RowIndex = rowIndex;
            Height = height;
        }

        public int RowIndex { get; }
        public double Height { get; set; }
        public bool Handled { get; set; }
    }

    /// <summary>A grid of rows (ItemsSource) shown through Columns. It draws nothing: a host reads its values.</summary>
    public class SfDataGrid : View
    {
        /// <summary>
        /// There is no RowHeight property here, so every data row gets this fixed height unless a
        /// QueryRowHeight handler sets Handled; the real grid lets a RowHeight property change it.
        /// </summary>
        public const double DefaultRowHeight = 50;

        public static readonly BindableProperty ItemsSourceProperty =
            BindableProperty.Create(nameof(ItemsSource), typeof(IEnumerable), typeof(SfDataGrid), null);
        public static readonly BindableProperty SelectedItemProperty =
            BindableProperty.Create(nameof(SelectedItem), typeof(object), typeof(SfDataGrid), null, BindingMode.TwoWay);
        public static readonly BindableProperty SelectionModeProperty =
            BindableProperty.Create(nameof(SelectionMode), typeof(SelectionMode), typeof(SfDataGrid), SelectionMode.None);
        public static readonly BindableProperty AutoGenerateColumnsProperty =
            BindableProperty.Create(nameof(AutoGenerateColumns), typeof(bool), typeof(SfDataGrid), true);
        public static readonly BindableProperty ColumnSizerProperty =
            BindableProperty.Create(nameof(ColumnSizer), typeof(ColumnSizer), typeof(SfDataGrid), ColumnSizer.None);
        public static readonly BindableProperty GridStyleProperty =
            BindableProperty.Create(nameof(GridStyle), typeof(DataGridStyle), typeof(SfDataGrid), null);
        public static readonly BindableProperty NavigationModeProperty =
            BindableProperty.Create(nameof(NavigationMode), typeof(NavigationMode), typeof(SfDataGrid), NavigationMode.Row);
        public static readonly BindableProperty EditTapActionProperty =
            BindableProperty.Create(nameof(EditTapAction), typeof(TapAction), typeof(SfDataGrid), TapAction.OnDoubleTap);
        public static readonly BindableProperty HeaderRowHeightProperty =
            BindableProperty.Create(nameof(HeaderRowHeight), typeof(double), typeof(SfDataGrid), DefaultRowHeight);

        public SfDataGrid()
        {
            Columns = new ObservableCollection<GridColumn>();
        }

        public IEnumerable ItemsSource { get => (IEnumerable)GetValue(ItemsSourceProperty); set => SetValue(ItemsSourceProperty, value); }
        public object SelectedItem { get => GetValue(SelectedItemProperty); set => SetValue(SelectedItemProperty, value); }
        public SelectionMode SelectionMode { get => (SelectionMode)GetValue(SelectionModeProperty); set => SetValue(SelectionModeProperty, value); }
        public bool AutoGenerateColumns { get => (bool)GetValue(AutoGenerateColumnsProperty); set => SetValue(AutoGenerateColumnsProperty, value); }
        public ColumnSizer ColumnSizer { get => (ColumnSizer)GetValue(ColumnSizerProperty); set => SetValue(ColumnSizerProperty, value); }
        public DataGridStyle GridStyle { get => (DataGridStyle)GetValue(GridStyleProperty); set => SetValue(GridStyleProperty, value); }
        public NavigationMode NavigationMode { get => (NavigationMode)GetValue(NavigationModeProperty); set => SetValue(NavigationModeProperty, value); }
        public TapAction EditTapAction { get => (TapAction)GetValue(EditTapActionProperty); set => SetValue(EditTapActionProperty, value); }
        public double HeaderRowHeight { get => (double)GetValue(HeaderRowHeightProperty); set => SetValue(HeaderRowHeightProperty, value); }

        /// <summary>The columns, filled from the XAML property element or with Columns.Add.</summary>
        public ObservableCollection<GridColumn> Columns { get; }

        public event EventHandler<GridSelectionChangedEventArgs> SelectionChanged;
        /// <summary>
        /// This is raised only when a host calls RaiseQueryRowHeight, unlike the real grid, which
        /// raises it itself as it lays out rows.
        /// </summary>
        public event EventHandler<QueryRowHeightEventArgs> QueryRowHeight;

        /// <summary>Commits a cell being edited. Cells are edited through their bound values here, so there is nothing pending.</summary>
        public void EndEdit()
        {
        }

        /// <summary>Height of a row: the header row (index 0) has HeaderRowHeight, data rows a fixed default.</summary>
        public double GetRowHeight(int rowIndex) => rowIndex == 0 ? HeaderRowHeight : DefaultRowHeight;

        /// <summary>Host entry point: a user taps the row of <paramref name="item"/>. Selects it (raising
        /// SelectionChanged) only when SelectionMode is not None, as the real control does.</summary>
        public void Tap(object item)
        {
            if (SelectionMode == SelectionMode.None)
                return;
            if (Equals(SelectedItem, item))
                return;
            SelectedItem = item;
            SelectionChanged?.Invoke(this, new GridSelectionChangedEventArgs(new List<object> { item }));
        }

        /// <summary>Host entry point: asks the handlers of QueryRowHeight for the height of a row and returns it.</summary>
        public double RaiseQueryRowHeight(int rowIndex)
        {
            var args = new QueryRowHeightEventArgs(rowIndex, GetRowHeight(rowIndex));
            QueryRowHeight?.Invoke(this, args);
            return args.Handled ? args.Height : GetRowHeight(rowIndex);
        }
    }

    /// <summary>A column: the row property it shows (MappingName) and its header.</summary>
    public class GridColumn : BindableObject
    {
        public static readonly BindableProperty MappingNameProperty =
            BindableProperty.Create(nameof(MappingName), typeof(string), typeof(GridColumn), null);
        public static readonly BindableProperty HeaderTextProperty =
            BindableProperty.Create(nameof(HeaderText), typeof(string), typeof(GridColumn), null);
        public static readonly BindableProperty ColumnSizerProperty =
            BindableProperty.Create(nameof(ColumnSizer), typeof(ColumnSizer), typeof(GridColumn), ColumnSizer.None);
        public static readonly BindableProperty MinimumWidthProperty =
            BindableProperty.Create(nameof(MinimumWidth), typeof(double), typeof(GridColumn), -1d);
        public static readonly BindableProperty HeaderCellTextSizeProperty =
            BindableProperty.Create(nameof(HeaderCellTextSize), typeof(double), typeof(GridColumn), 14d);
        public static readonly BindableProperty TextAlignmentProperty =
            BindableProperty.Create(nameof(TextAlignment), typeof(TextAlignment), typeof(GridColumn), TextAlignment.Start);
        public static readonly BindableProperty AllowEditingProperty =
            BindableProperty.Create(nameof(AllowEditing), typeof(bool), typeof(GridColumn), false);
        public static readonly BindableProperty FormatProperty =
            BindableProperty.Create(nameof(Format), typeof(string), typeof(GridColumn), null);

        public string MappingName { get => (string)GetValue(MappingNameProperty); set => SetValue(MappingNameProperty, value); }
        /// <summary>Header shown; when not set the header is the MappingName.</summary>
        public string HeaderText { get => (string)GetValue(HeaderTextProperty) ?? MappingName; set => SetValue(HeaderTextProperty, value); }
        public ColumnSizer ColumnSizer { get => (ColumnSizer)GetValue(ColumnSizerProperty); set => SetValue(ColumnSizerProperty, value); }
        public double MinimumWidth { get => (double)GetValue(MinimumWidthProperty); set => SetValue(MinimumWidthProperty, value); }
        public double HeaderCellTextSize { get => (double)GetValue(HeaderCellTextSizeProperty); set => SetValue(HeaderCellTextSizeProperty, value); }
        public TextAlignment TextAlignment { get => (TextAlignment)GetValue(TextAlignmentProperty); set => SetValue(TextAlignmentProperty, value); }
        public bool AllowEditing { get => (bool)GetValue(AllowEditingProperty); set => SetValue(AllowEditingProperty, value); }
        /// <summary>.NET format string applied to the cell value (e.g. "dd/MM/yyyy", "C").</summary>
        public string Format { get => (string)GetValue(FormatProperty); set => SetValue(FormatProperty, value); }
    }

    /// <summary>
    /// This and the next three column types add nothing to GridColumn here, unlike the real ones,
    /// which carry editor and formatting settings of their own.
    /// </summary>
    public class GridTextColumn : GridColumn
    {
    }

    public class GridDateTimeColumn : GridColumn
    {
    }

    public class GridNumericColumn : GridColumn
    {
    }

    public class GridSwitchColumn : GridColumn
    {
    }

    public class GridTemplateColumn : GridColumn
    {
        public static readonly BindableProperty CellTemplateProperty =
            BindableProperty.Create(nameof(CellTemplate), typeof(DataTemplate), typeof(GridTemplateColumn), null);

        /// <summary>Template of a cell; its view gets the row item as BindingContext.</summary>
        public DataTemplate CellTemplate { get => (DataTemplate)GetValue(CellTemplateProperty); set => SetValue(CellTemplateProperty, value); }
    }
}
