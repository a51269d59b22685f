/*
 * Holds public references to check boxes, radio buttons, a combo box and a text box on one user
 * control, so that other code can read and set them together.
 */
using System.Windows.Forms;

namespace FunctionalTabs
{
    public class PortGUIElements : UserControl
    {

        /// <summary>
        /// The constructor creates no controls and adds no child controls, so every field stays
        /// null until some caller assigns it.
        /// </summary>
        public PortGUIElements()
        {
        }

        public CheckBox pChkDisablePort;
        public CheckBox pChkOverrideDefaults;
        public CheckBox pChkEnergyEfficient;
        public CheckBox pChk100F;
        public CheckBox pChk100H;
        public CheckBox pChk10F;
        public CheckBox pChk10H;
        public CheckBox pChk1GF;
        public CheckBox pChkDisableTx;
        public CheckBox pChkDisableRx;

        public RadioButton pRdbAutoNeg;
        public RadioButton pRdbNoAutoNeg;
        public RadioButton pRdb10;
        public RadioButton pRdb100;
        public RadioButton pRdb1000;
        public RadioButton pRdbHD;
        public RadioButton pRdbFD;

        public ComboBox pCboPhySelection;

        public TextBox pTxtPhyOverride;
    }
}
