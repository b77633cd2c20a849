/*
 * Shows a line chart in a picture box: it keeps an spChartData and replaces Image with its
 * rendered bitmap after every cell assignment. Font and FixedValues pass straight through to that
 * data. When AutoSetConsts is on, each redraw first rebuilds FixedValues as evenly spaced axis
 * values from zero up to the data maximum.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Classes.Methods;

namespace Dalratra.Controls.ElnoRa.SimpleChart {
    public class SpChartView : PictureBox {
        private spChartData _mDt;
        private bool _autoSetConsts;

        public Font Font
        {
            get => _mDt.Font;
            set => _mDt.Font = value;
        }

        public System.Collections.Generic.List<double> FixedValues
        {
            get => _mDt.FixedValues;
            set => _mDt.FixedValues = value;
        }

        public SpChartView() {
            _autoSetConsts = false;
            _mDt = new spChartData();
            SizeMode = PictureBoxSizeMode.StretchImage;
            ReDraw();
        }

        /// <summary>
        /// Finds the largest cell value, never below 0, and passes it with its step from
        /// GetMaxRange to SpMath.CEILING.
        /// </summary>
        private double GetMaxValue() {
            double ret = 0;
            double curr = 0;
            for (int i = 0; i < _mDt.Data.RowsCount; i++) {
                for (int c = 0; c < _mDt.Data.ColsCount; c++) {
                    curr = SpFun.CNumber(_mDt.Data[i][c]);
                    if (curr > ret) ret = curr;
                }
            }
            return SpMath.CEILING(ret, GetMaxRange(ret));
        }

        /// <summary>
        /// Returns a power of ten with as many digits as v rounded: 4321 gives "1000", so the
        /// result is 1000.
        /// </summary>
        private double GetAutoStep(double v) {
            string t = v.ToString("0");
            string r = "1";
            while (r.Length < t.Length) r += "0";
            return Convert.ToDouble(r);
        }

        /// <summary>
        /// Step for the value axis: 120 gives 10 and 5000 gives 1000; from one million up, the step
        /// comes from GetAutoStep.
        /// </summary>
        private double GetMaxRange(double v) {
            if (v < 150) return 10;
            if (v < 1000) return 100;
            if (v < 10000) return 1000;
            if (v < 100000) return 10000;
            if (v < 1000000) return 100000;
            return SpMath.CEILING(v, GetAutoStep(v));
        }

        private void ReDraw() {
            if (_autoSetConsts) {
                _mDt.FixedValues.Clear();
                double tt = 0;
                double max = GetMaxValue();
                double cur = GetMaxRange(max);

                // If the maximum is 500 the step is 100, giving 0, 100, … 500; a maximum of 0 adds
                // only 0.
                while (tt <= max) {
                    _mDt.FixedValues.Add(tt);
                    tt += cur;
                }
            }

            _mDt.ReDraw();
            Image = _mDt.ToImage();
        }

        /// <summary>
        /// The single-key form addresses row 0.
        /// </summary>
        public object this[object h_Value] {
            get => this[0, h_Value];
            set => this[0, h_Value] = value;
        }

        public object this[int v_Value, object h_Value] {
            get => _mDt[v_Value, h_Value];
            set {
                _mDt[v_Value, h_Value] = value;
                ReDraw();
            }
        }

        /// <summary>
        /// Takes effect at the next redraw, and only a cell assignment starts one.
        /// </summary>
        public bool AutoSetConsts
        {
            get => _autoSetConsts;
            set => _autoSetConsts = value;
        }
    }
}
