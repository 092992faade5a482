/*
 * Computes four likelihood ratios from yes/no marker answers on one page and writes each into its
 * own label. Answer changes land in CheckedChanged handlers that rerun only the scheme their group
 * belongs to. Race and KN changes rerun all four through calcMarkery. Some NB handlers also copy
 * their answer into the matching groups of the other schemes, using isChangeCheck to keep the
 * copying from nesting. Each scheme's raw value passes through pokazWynik, which applies the
 * shared nasal-bone factor before formatting.
 */
using System;
using System.Windows.Forms;

namespace Lormebex.Ciaza.Ciaza16
{
    public partial class Page6 : UserControl
    {
        // The mirroring handlers' re-entrancy guard: true while no answer is being copied.
        private bool isChangeCheck = true;

        public Page6()
        {
            InitializeComponent();
            // calcMarkery runs after InitializeComponent, which creates the radio buttons and
            // labels it reads. This way the four labels show values for the designer defaults
            // before any click.
            calcMarkery();
        }

        private void marker_NW_NB_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.isChangeCheck == true)
            {
                this.isChangeCheck = false;
                // The NW answer is copied into the three Pie groups. Both buttons of each pair are
                // set, so a state with neither button checked is copied as well. This handler
                // itself refreshes only the NB label.
                this.marker_Pie_B_radioButton1.Checked = this.marker_Pie_N_radioButton1.Checked = this.marker_Pie_DeVore_radioButton1.Checked = this.marker_NW_NB_radioButton1.Checked;
                this.marker_Pie_B_radioButton2.Checked = this.marker_Pie_N_radioButton2.Checked = this.marker_Pie_DeVore_radioButton2.Checked = this.marker_NW_NB_radioButton2.Checked;
                this.isChangeCheck = true;
            }
            calcMarkery_NB();
        }

        private void marker_OH_NB_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.isChangeCheck == true)
            {
                this.isChangeCheck = false;
                // OH is copied into the B and N groups only.
                this.marker_OH_B_radioButton1.Checked = this.marker_OH_N_radioButton1.Checked = this.marker_OH_NB_radioButton1.Checked;
                this.marker_OH_B_radioButton2.Checked = this.marker_OH_N_radioButton2.Checked = this.marker_OH_NB_radioButton2.Checked;
                this.isChangeCheck = true;
            }
            calcMarkery_NB();
        }

        private void marker_HJ_NB_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.isChangeCheck == true)
            {
                this.isChangeCheck = false;
                // HJ is copied into all three other schemes.
                this.marker_HJ_DeVore_radioButton1.Checked = this.marker_HJ_B_radioButton1.Checked = this.marker_HJ_N_radioButton1.Checked = this.marker_HJ_NB_radioButton1.Checked;
                this.marker_HJ_DeVore_radioButton2.Checked = this.marker_HJ_B_radioButton2.Checked = this.marker_HJ_N_radioButton2.Checked = this.marker_HJ_NB_radioButton2.Checked;
                this.isChangeCheck = true;
            }
            calcMarkery_NB();
        }

        private void marker_MD_NB_radio1_CheckedChanged(object sender, EventArgs e)
        {
            if (this.isChangeCheck == true)
            {
                this.isChangeCheck = false;
                // MD is mirrored into the B group alone, reading the NB pair's radio1 and radio2.
                this.marker_MD_B_radioButton1.Checked = this.marker_MD_NB_radio1.Checked;
                this.marker_MD_B_radioButton2.Checked = this.marker_MD_NB_radio2.Checked;
                this.isChangeCheck = true;
            }
            calcMarkery_NB();
        }

        private void marker_KN_radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            // The hypoplasia group is usable only while KN radio3 is chosen. Because pokazWynik
            // applies the nasal-bone factor to every label, all four schemes are recomputed.
            this.groupBoxHipoplazja.Enabled = marker_KN_radioButton3.Checked;
            calcMarkery();
        }

        private void radioButtonRasaKaukaska_CheckedChanged(object sender, EventArgs e)
        {
            // Race only changes the hypoplasia divisor in pokazWynik, so every label is
            // recomputed, here and in the other two race handlers.
            calcMarkery();
        }

        private void radioButtonRasaAfro_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery();
        }

        private void marker_CUN_DeVore_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // The DeVore handlers copy nothing; each change just rescores the DeVore label.
            calcMarkery_deVore();
        }

        private void marker_FK_DeVore_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_deVore();
        }

        private void marker_VSD_DeVore_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_deVore();
        }

        private void marker_DPL_DeVore_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_deVore();
        }

        private void marker_Pie_DeVore_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_deVore();
        }

        private void marker_OH_NB_radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            // The radioButton1 handlers only recompute. Where copying exists, it is done by the
            // radioButton2 handler of the same pair, which fires on every switch of that pair.
            calcMarkery_NB();
        }

        private void marker_WwO_DeVore_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_deVore();
        }

        private void marker_HJ_DeVore_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_deVore();
        }

        private void marker_NZT_DeVore_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_deVore();
        }
      
        private void marker_KKU_NB_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_NB();
        }

        private void marker_FK_NB_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_NB();
        }

        private void marker_KKR_NB_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_NB();
        }

        private void marker_NW_NB_radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_NB();
        }

        private void marker_HJ_NB_radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_NB();
        }

        private void marker_MD_NB_radio2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_NB();
        }

        private void marker_KKU_B_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Group B handlers rescore only the Benacerraf label and copy nothing back to NB.
            calcMarkery_B();
        }

        private void marker_FK6_B_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_B();
        }

        private void marker_KKR_B_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_B();
        }

        private void marker_FK5_B_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_B();
        }

        private void marker_IM_B_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_B();
        }

        private void marker_Pie_B_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_B();
        }

        private void marker_OH_B_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_B();
        }

        private void marker_HJ_B_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_B();
        }

        private void marker_MD_B_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_B();
        }

        private void marker_KKU_N_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // Group N handlers likewise rescore only the Nyberg label.
            calcMarkery_N();
        }

        private void marker_FK5_N_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_N();
        }

        private void marker_KKR_N_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_N();
        }

        private void marker_Pie_N_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_N();
        }

        private void marker_OH_N_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_N();
        }

        private void marker_HJ_N_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_N();
        }

        private void radioButtonRasaSrednia_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery();
        }

        private void marker_KN_radioButton2_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void calcMarkery()
        {
            // Each scheme writes its own label and reads no other result, so the order of these
            // four calls does not matter.
            calcMarkery_NB();
            calcMarkery_B();
            calcMarkery_N();
            calcMarkery_deVore();
        }

        // Nicolaides 2003: LR+ of each marker answered tak, LR- of each answered nie.
        private void calcMarkery_NB()
        {
            // With every answer nie, the product is 0.67·0.68·0.62·0.85·0.75·0.87·0.79 ≈ 0.124.
            // Turning FK to tak swaps its 0.67 for 53.05, giving about 9.80. A pair with neither
            // button checked counts as nie.
            pokazWynik(this.labelWynikNB, wartosc(this.marker_FK_NB_radioButton1, 53.05, 0.67) * wartosc(this.marker_KKR_NB_radioButton1, 22.76, 0.68)
                * wartosc(this.marker_KKU_NB_radioButton1, 7.94, 0.62) * wartosc(this.marker_NW_NB_radioButton1, 6.77, 0.85)
                * wartosc(this.marker_OH_NB_radioButton1, 6.41, 0.75) * wartosc(this.marker_HJ_NB_radioButton1, 21.17, 0.87)
                * wartosc(this.marker_MD_NB_radio1, 32.96, 0.79));
        }

        // Benacerraf scoring index: MD and FK6 2 points, the others 1.
        private void calcMarkery_B()
        {
            // MD and FK6 count twice, so punkty runs from 0 to 11, and MD alone already gives 2.
            int punkty = 2 * ileTak(this.marker_MD_B_radioButton1, this.marker_FK6_B_radioButton1) + ileTak(this.marker_KKU_B_radioButton1,
                this.marker_FK5_B_radioButton1, this.marker_KKR_B_radioButton1, this.marker_IM_B_radioButton1, this.marker_Pie_B_radioButton1,
                this.marker_OH_B_radioButton1, this.marker_HJ_B_radioButton1);
            // Any score of 2 or more gives 13.2, so MD alone scores the same as KKU plus OH, or as
            // all nine tak.
            pokazWynik(this.labelWynikB, punkty == 0 ? 0.21 : punkty == 1 ? 0.64 : 13.2);
        }

        // Nyberg et al. 2001: the isolated LRs (all above 1) of the markers answered tak; 0.36 with none.
        private void calcMarkery_N()
        {
            // A nie answer contributes 1, so the product stays exactly 1 only when nothing is tak.
            // For example, OH and KKU together give 1.8·1.5 = 2.7.
            double lr = wartosc(this.marker_FK5_N_radioButton1, 11, 1) * wartosc(this.marker_HJ_N_radioButton1, 6.7, 1)
                * wartosc(this.marker_KKR_N_radioButton1, 5.1, 1) * wartosc(this.marker_OH_N_radioButton1, 1.8, 1)
                * wartosc(this.marker_KKU_N_radioButton1, 1.5, 1) * wartosc(this.marker_Pie_N_radioButton1, 1.5, 1);
            // Because every tak factor exceeds 1, the lr > 1 test means at least one marker is
            // tak.
            pokazWynik(this.labelWynikN, lr > 1 ? lr : 0.36);
        }

        // DeVore 2000: any marker tak.
        private void calcMarkery_deVore()
        {
            // One tak gives 6.5, the same as eight; none gives 0.105.
            pokazWynik(this.labelWynikDeVore, ileTak(this.marker_CUN_DeVore_radioButton1, this.marker_FK_DeVore_radioButton1,
                this.marker_VSD_DeVore_radioButton1, this.marker_DPL_DeVore_radioButton1, this.marker_Pie_DeVore_radioButton1,
                this.marker_WwO_DeVore_radioButton1, this.marker_HJ_DeVore_radioButton1, this.marker_NZT_DeVore_radioButton1) > 0 ? 6.5 : 0.105);
        }

        private static double wartosc(RadioButton tak, double jesliTak, double jesliNie)
        {
            // Only the tak button is read, so a pair with neither button checked yields jesliNie.
            return tak.Checked ? jesliTak : jesliNie;
        }

        private static int ileTak(params RadioButton[] tak)
        {
            // Counts the checked buttons passed in; an empty list counts 0.
            return Array.FindAll(tak, odpowiedz => odpowiedz.Checked).Length;
        }

        // Shows an LR times the nasal-bone factor; hypoplasia: 0.618 over its frequency in the race (Cicero et al. 2003).
        private void pokazWynik(Label wynik, double lr)
        {
            if (this.marker_KN_radioButton3.Checked)
            {
                // Caucasian divides by 0.005, Afro by 0.088, and any other race state, including
                // none checked, by 0.012. For example, DeVore's 0.105 with Caucasian becomes 0.105
                // · 123.6 ≈ 12.98.
                lr *= 0.618 / (this.radioButtonRasaKaukaska.Checked ? 0.005 : this.radioButtonRasaAfro.Checked ? 0.088 : 0.012);
            }
            // ToString("0.00") formats with the current culture, so the decimal separator follows
            // the machine's settings.
            wynik.Text = "LR = " + lr.ToString("0.00");
        }
    }
}
