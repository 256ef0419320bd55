/*
 * Plots a training error curve and a test error curve against shared x values on the form's
 * ZedGraph control. Callers set indices, errorList and errorListtest, then call InitGraphErr,
 * which styles the pane, adds both curves and redraws.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ZedGraph;

namespace NNmarket
{
    public partial class acw_nn : Form
    { 
        /// <summary>
        /// indices supplies the x values for both curves, so it should match each error array in
        /// length.
        /// </summary>
        public double[] errorList, indices;
        public double[] errorListtest;
        public acw_nn()
        {
            InitializeComponent();
        }


        private void acw_nn_Load(object sender, EventArgs e)
        {

        }


        public void InitGraphErr() 
        {
             	GraphPane myPane = this.zedBladSieci2.GraphPane;
                // Set the Titles
                  myPane.Title.Text = "";
                  myPane.XAxis.Title.Text = "Cykl ucznia";
                  myPane.YAxis.Title.Text = "Error";

                  // LinearAsOrdinal spaces points evenly by position while labelling them with the
                  // indices values.
                  myPane.XAxis.Type = AxisType.LinearAsOrdinal;
                 myPane.Chart.Fill = new Fill(Color.LightGray, Color.LightGray, 45.0f);
                 myPane.Fill = new Fill(Color.Gray, Color.Gray, 45.0f);
                 // Устанавливаем отображение столбиков
                 myPane.BarSettings.Type = BarType.Overlay;
                 myPane.Legend.IsVisible = false;
   
                   // Сообщаем контролу, что его значения изменились
                   this.zedBladSieci2.AxisChange();
                   // Each call adds another pair of curves to the pane's existing curve list.
                   LineItem myCurve1, myCurve2;
                   myCurve1 = myPane.AddCurve("Błąd sieci", indices, errorList, Color.Tomato, SymbolType.None);
                   myCurve1.Line.Width = 1.5f;
                   myCurve2 = myPane.AddCurve("Błąd sieci test", indices, errorListtest, Color.Black, SymbolType.None);
                   myCurve2.Line.Width = 1.5f;

                  // Обновляем график
                  zedBladSieci2.Invalidate();
                  zedBladSieci2.Refresh();
                  zedBladSieci2.Invalidate();
                  // The axis ranges are recalculated here because the earlier AxisChange ran
                  // before any curve existed.
                  this.zedBladSieci2.AxisChange();
        }
    }
}
