/*
 * Supplies a DataGrid text column whose editing TextBox is right-aligned, vertically centred and
 * yellow. The base class builds the TextBox; this class restyles it and hooks PreviewTextInput to
 * drop non-digit input.
 */
using System;
using System.Windows.Controls;
using System.Windows;
using System.Windows.Media;
using System.Windows.Input;

namespace C_MainExe.WpfControl
{
    public class DataGridIntColumn : DataGridTextColumn
    {
        protected override FrameworkElement GenerateEditingElement(DataGridCell cell, object dataItem)
        {
            TextBox tb = (TextBox)base.GenerateEditingElement(cell, dataItem);


            tb.HorizontalContentAlignment = HorizontalAlignment.Right;
            tb.VerticalContentAlignment = VerticalAlignment.Center;

            tb.Background = Brushes.Yellow;

            tb.PreviewTextInput += new TextCompositionEventHandler(tb_PreviewTextInput);
            return tb;
        }

        void tb_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            // Only the first character of each input event is tested, and marking it handled stops
            // it from reaching the TextBox.
            if (e.Text != "" && !System.Char.IsDigit(e.Text, 0))
            {
                e.Handled = true;
            }
        }
    }

}
