using System;
using System.Windows.Forms;

namespace Lormebex.Ciaza.Ciaza16
{
    public partial class Page6 : UserControl
    {
        /// <summary>
        /// Runs whenever this button is checked or unchecked, so the answer is copied from the NB
        /// column in both directions of the yes/no pair. The other methods' matching answers are
        /// set to the same value.
        /// </summary>
        private void marker_NW_NB_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            // isChangeCheck is a re-entrancy guard. Setting Checked on the mirrored buttons raises
            // their own CheckedChanged handlers. Any handler that also copies answers sees false
            // here and skips copying back, so the handlers never recurse.
            if (this.isChangeCheck == true)
            {
                this.isChangeCheck = false;
                // Both buttons of each pair are assigned explicitly rather than relying on
                // radio-group auto-uncheck. This keeps each mirrored pair in step even when the
                // buttons do not share one container. Each assignment can fire that method's own
                // recalculation handler.
                this.marker_Pie_B_radioButton1.Checked = this.marker_Pie_N_radioButton1.Checked = this.marker_Pie_DeVore_radioButton1.Checked = this.marker_NW_NB_radioButton1.Checked;
                this.marker_Pie_B_radioButton2.Checked = this.marker_Pie_N_radioButton2.Checked = this.marker_Pie_DeVore_radioButton2.Checked = this.marker_NW_NB_radioButton2.Checked;
                // The guard must be restored before leaving the block. If it stayed false, every
                // later mirroring on this page would be silently skipped.
                this.isChangeCheck = true;
            }
            // Recalculation is outside the guard, so the NB estimate is refreshed even when this
            // handler was itself triggered by another handler's copying.
            calcMarkery_NB();
        }

        private void marker_OH_NB_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (this.isChangeCheck == true)
            {
                this.isChangeCheck = false;
                // OH is mirrored only to the B and N methods.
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
                // HJ is mirrored to DeVore, B and N.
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
                // MD exists only in the NB and B methods, so it is copied to B alone.
                this.marker_MD_B_radioButton1.Checked = this.marker_MD_NB_radio1.Checked;
                this.marker_MD_B_radioButton2.Checked = this.marker_MD_NB_radio2.Checked;
                this.isChangeCheck = true;
            }
            calcMarkery_NB();
        }

        /// <summary>
        /// The hypoplasia group is editable only while the third KN option is selected. Any other
        /// choice disables it, but any values already entered in it are not cleared here.
        /// </summary>
        private void marker_KN_radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            this.groupBoxHipoplazja.Enabled = marker_KN_radioButton3.Checked;
            calcMarkery();
        }

        /// <summary>
        /// Changing the selected race affects the combined estimate, so it triggers a full
        /// recalculation rather than a single method's recalculation.
        /// </summary>
        private void radioButtonRasaKaukaska_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery();
        }

        private void radioButtonRasaAfro_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery();
        }

        /// <summary>
        /// Each DeVore marker handler recalculates only the DeVore estimate. It does not copy its
        /// answer to the other methods.
        /// </summary>
        private void marker_CUN_DeVore_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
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

        private void marker_OH_NB_radioButton2_CheckedChanged_1(object sender, EventArgs e)
        {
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
      
        /// <summary>
        /// The NB handlers below only recalculate. Mirroring to the other methods happens in the
        /// guarded handlers above.
        /// </summary>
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

        private void marker_NW_NB_radioButton2_CheckedChanged_1(object sender, EventArgs e)
        {
            calcMarkery_NB();
        }

        private void marker_HJ_NB_radioButton2_CheckedChanged_1(object sender, EventArgs e)
        {
            calcMarkery_NB();
        }

        private void marker_MD_NB_radio2_CheckedChanged(object sender, EventArgs e)
        {
            calcMarkery_NB();
        }

        /// <summary>
        /// B-method handlers recalculate only the B estimate. They do not mirror their answer back
        /// to the other methods.
        /// </summary>
        private void marker_KKU_B_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// N-method handlers recalculate only the N estimate.
        /// </summary>
        private void marker_KKU_N_radioButton2_CheckedChanged(object sender, EventArgs e)
        {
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
    }
}
