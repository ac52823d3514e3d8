/*
 * Turns the eight trace checkboxes into an ordered set of levels and checks that the three
 * finish-distribution percentages add up to 100. traceNum counts the ticked boxes, and traceLevel
 * picks a level by its position among them. Editing any distribution box recomputes the total and
 * then calls calcROI. If finishDistCheckBox is ticked, its handler is rerun.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Compression;
namespace LanvoTo
{
    public partial class ralnodexForm : Form
    {
        /// <summary>
        /// The count, from 0 to 8, is the number of valid layer values that traceLevel can map.
        /// </summary>
        private int traceNum()
        {
            int n = 0;
            if (trace50CheckBox.Checked) { n++; }
            if (trace60CheckBox.Checked) { n++; }
            if (trace70CheckBox.Checked) { n++; }
            if (trace80CheckBox.Checked) { n++; }
            if (trace90CheckBox.Checked) { n++; }
            if (trace95CheckBox.Checked) { n++; }
            if (trace97point5CheckBox.Checked) { n++; }
            if (trace99CheckBox.Checked) { n++; }
            return n;
        }

        /// <summary>
        /// The layer is a 1-based position among ticked boxes in ascending order. With only 60 and
        /// 90 ticked, layer 2 gives 0.9. A layer of 0 or above the count gives 1.
        /// </summary>
        private double traceLevel(int layer)
        {
            int n = 0;
            if (trace50CheckBox.Checked) { n++; if (layer == n) { return 0.5; } }
            if (trace60CheckBox.Checked) { n++; if (layer == n) { return 0.6; } }
            if (trace70CheckBox.Checked) { n++; if (layer == n) { return 0.7; } }
            if (trace80CheckBox.Checked) { n++; if (layer == n) { return 0.8; } }
            if (trace90CheckBox.Checked) { n++; if (layer == n) { return 0.9; } }
            if (trace95CheckBox.Checked) { n++; if (layer == n) { return 0.95; } }
            if (trace97point5CheckBox.Checked) { n++; if (layer == n) { return 0.975; } }
            if (trace99CheckBox.Checked) { n++; if (layer == n) { return 0.99; } }
            return 1;
        }

        // setParams' writes turn the combo to "Custom", so the chosen preset's name is put back.
        private void payoutsComboBox_SelectedIndexChanged(object sender, EventArgs e) { string preset = payoutsComboBox.Text; setParams(); payoutsComboBox.Text = preset; }

        private void dist1TextBox_TextChanged(object sender, EventArgs e) { setTotalDist(); calcROI(); }
        private void dist2TextBox_TextChanged(object sender, EventArgs e) { setTotalDist(); calcROI(); }
        private void dist3TextBox_TextChanged(object sender, EventArgs e) { setTotalDist(); calcROI(); }

        private void setTotalDist()
        {
            double d1;
            double d2;
            double d3;
            double d = 0;

            // TryParse sets the value to 0 on empty or unparsable text, so a blank box counts as
            // zero.
            double.TryParse(dist1TextBox.Text, out d1);
            double.TryParse(dist2TextBox.Text, out d2);
            double.TryParse(dist3TextBox.Text, out d3);

            totalDistLabel.BackColor = Color.Transparent;

            d = d1 + d2 + d3;
            totalDistLabel.Text = d.ToString();

            double da = 0.0001; // Allows for double precision error

            // Turns red when the total is more than 0.0001 away from 100. For example, 33.3 + 33.3
            // + 33.3 = 99.9 turns red.
            if ((100 > d + da) || (100 < d - da))
            {
                totalDistLabel.BackColor = Color.Red;
            }

            // The handler is called with a null sender and null args, so it must not depend on
            // them.
            if (finishDistCheckBox.Checked) { finishDistCheckBox_CheckedChanged(null, null); }
        }
    }
}
