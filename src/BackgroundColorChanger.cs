/*
 * Animates the background colours of Windows Forms controls by stepping each red, green and blue
 * channel one unit at a time toward a target colour, sleeping between steps. The constructor used
 * decides what gets painted. The second constructor's mode repaints a status strip, every tab page
 * and an optional child form. The third constructor clears classic and repaints the main form, the
 * child form and a panel. ColorChanger cycles forever through six targets, and the last
 * intermediate colour stays in pnlR, pnlG and pnlB so updateStatus can paint a newly supplied form
 * to match.
 */
using System.Drawing;
using System.Windows.Forms;
namespace HarfHazinesi
{
    internal class BackgroundColorChanger
    {
        private Panel _cntrl;
        private Panel _options;
        private Panel _child;
        private Form _cf;
        private Label _cntr;
        private TabControl _tabControl;
        private Form _mainForm;
        private Form _childForm;
        private StatusStrip _ss;
        /// <summary>
        /// Last colour written by the overloads that use these fields; updateStatus reads them, so
        /// they stay at zero until such an animation has run.
        /// </summary>
        private int pnlR, pnlG, pnlB;
        /// <summary>
        /// True selects the status-strip and tab-page targets in smoothness(r, g, b); only the
        /// three-argument constructor clears it.
        /// </summary>
        private bool classic = true;
        public BackgroundColorChanger(Panel pnlControl, Panel Options, Panel Child, Form cf, Label lbl)
        {
            _cntrl = pnlControl;
            _options = Options;
            _child = Child;
            _cf = cf;
            _cntr = lbl;
        }
        public BackgroundColorChanger(TabControl tc, Form mainForm, Form childForm, StatusStrip ss)
        {
            _tabControl = tc;
            _mainForm = mainForm;
            _childForm = childForm;
            _ss = ss;
        }
        public BackgroundColorChanger(Form mainForm, Form childForm, Panel pnlControl)
        {
            _mainForm = mainForm;
            _childForm = childForm;
            _cntrl = pnlControl;
            classic = false;
        }

        /// <summary>
        /// Gives every tab page the same colour; with no pages the loop does nothing.
        /// </summary>
        private void tabColorChanger(int r, int g, int b)
        {
            for (int i = 0; i < _tabControl.TabPages.Count; i++)
            {
                _tabControl.TabPages[i].BackColor = Color.FromArgb(r, g, b);
            }
        }
        /// <summary>
        /// Stores the form to keep in step with the animation and paints it at once with the
        /// current intermediate colour; a null form is stored but not painted.
        /// </summary>
        public void updateStatus(Form f)
        {
            _childForm = f;
            if (_childForm != null)
                _childForm.BackColor = Color.FromArgb(pnlR, pnlG, pnlB);
        }
        /// <summary>
        /// Starts from pnl1's current colour and writes each step to all three panels and the form,
        /// updating the shared pnlR, pnlG and pnlB fields. The step count is the largest channel
        /// distance: from (81,111,245) to (156,81,245), red needs 75 steps and green finishes after
        /// 30, so at 10 ms a step it takes about 0.75 s and blocks the calling thread throughout.
        /// </summary>
        private void smoothness(int r, int g, int b, Panel pnl1, Panel pnl2, Panel pnl3, Form frm)
        {
            pnlR = pnl1.BackColor.R;
            pnlG = pnl1.BackColor.G;
            pnlB = pnl1.BackColor.B;

            // Each value only moves toward its target and stops there, so it stays between two
            // valid 0–255 values as Color.FromArgb requires.
            while (pnlR != r || pnlG != g || pnlB != b)
            {
                if (pnlR > r)
                {
                    pnlR--;
                }
                else if (pnlR < r)
                {
                    pnlR++;
                }
                if (pnlG > g)
                {
                    pnlG--;
                }
                else if (pnlG < g)
                {
                    pnlG++;
                }
                if (pnlB > b)
                {
                    pnlB--;
                }
                else if (pnlB < b)
                {
                    pnlB++;
                }
                pnl1.BackColor = Color.FromArgb(pnlR, pnlG, pnlB);
                pnl2.BackColor = Color.FromArgb(pnlR, pnlG, pnlB);
                pnl3.BackColor = Color.FromArgb(pnlR, pnlG, pnlB);
                frm.BackColor = Color.FromArgb(pnlR, pnlG, pnlB);
                System.Threading.Thread.Sleep(10);
            }
        }
        /// <summary>
        /// Same stepping as the overload above, but the colour is kept in locals, so the shared
        /// fields read by updateStatus are left unchanged.
        /// </summary>
        private void smoothness(int r, int g, int b, Panel pnl1, Panel pnl2, Panel pnl3)
        {
            int pR = pnl1.BackColor.R;
            int pG = pnl1.BackColor.G;
            int pB = pnl1.BackColor.B;

            while (pR != r || pG != g || pB != b)
            {
                if (pR > r)
                {
                    pR--;
                }
                else if (pR < r)
                {
                    pR++;
                }
                if (pG > g)
                {
                    pG--;
                }
                else if (pG < g)
                {
                    pG++;
                }
                if (pB > b)
                {
                    pB--;
                }
                else if (pB < b)
                {
                    pB++;
                }
                pnl1.BackColor = Color.FromArgb(pR, pG, pB);
                pnl2.BackColor = Color.FromArgb(pR, pG, pB);
                pnl3.BackColor = Color.FromArgb(pR, pG, pB);
                System.Threading.Thread.Sleep(10);
            }
        }
        /// <summary>
        /// Takes the starting colour from the status strip in classic mode or from the main form
        /// otherwise, so each fade begins where the last one left that control.
        /// </summary>
        private void smoothness(int r, int g, int b)
        {
            if (classic)
            {
                pnlR = _ss.BackColor.R;
                pnlG = _ss.BackColor.G;
                pnlB = _ss.BackColor.B;
            } else
            {
                pnlR = _mainForm.BackColor.R;
                pnlG = _mainForm.BackColor.G;
                pnlB = _mainForm.BackColor.B;
            }

            while (pnlR != r || pnlG != g || pnlB != b)
            {
                if (pnlR > r)
                {
                    pnlR--;
                }
                else if (pnlR < r)
                {
                    pnlR++;
                }
                if (pnlG > g)
                {
                    pnlG--;
                }
                else if (pnlG < g)
                {
                    pnlG++;
                }
                if (pnlB > b)
                {
                    pnlB--;
                }
                else if (pnlB < b)
                {
                    pnlB++;
                }
                if (classic)
                {
                    _ss.BackColor = Color.FromArgb(pnlR, pnlG, pnlB);
                    tabColorChanger(pnlR, pnlG, pnlB);
                    if (_childForm != null)
                        _childForm.BackColor = Color.FromArgb(pnlR, pnlG, pnlB);
                } else
                {
                    _mainForm.BackColor = Color.FromArgb(pnlR, pnlG, pnlB);
                    _childForm.BackColor = Color.FromArgb(pnlR, pnlG, pnlB);
                    _cntrl.BackColor = Color.FromArgb(pnlR, pnlG, pnlB);
                }

                // At 250 ms a step, the 75-step example above takes about 19 seconds per colour.
                System.Threading.Thread.Sleep(250);
            }
        }
        /// <summary>
        /// The loop has no exit, so this method never returns and the calling thread stays
        /// occupied. For counter 0 to 4 it fades to that colour, sets the main form to it and moves
        /// on. At counter 5 it fades to the last colour and wraps to 0 without that assignment, so
        /// the next fade heads back to the first colour.
        /// </summary>
        public void ColorChanger()
        {
            int[] r = { 81, 156, 103, 81, 210, 173 };
            int[] g = { 111, 81, 81, 163, 81, 162 };
            int[] b = { 245, 245, 245, 245, 245, 245 };
            int counter = 0;

            while (true)
            {
                smoothness(r[counter], g[counter], b[counter]);
                if (counter == 5)
                    counter = 0;
                else
                {
                    _mainForm.BackColor = Color.FromArgb(r[counter], g[counter], b[counter]);
                    counter++;
                }
            }
        }
    }
}
