namespace device_manager
{
    using System.Collections.Generic;

    public partial class CGUICustomization
    {
        /// <summary>
        /// The chips the layout knows, in the order of the main form's chip combo; the combo's
        /// last entry stands for any other chip.
        /// </summary>
        public static readonly int[] ChipSignatures = { 1899772, 1792188, 1792236, 1792220, 1792156 };

        private CGUICustomization()
        {
            this.m_pChipID2CboIdx = new Dictionary<int, int>();
            for (int i = 0; i < ChipSignatures.Length; i++)
            {
                this.m_pChipID2CboIdx[ChipSignatures[i]] = i;
            }
            this.ePreviousChipID = -1;
        }

        /// <summary>
        /// Gives the form whose tabs are reshaped; no layout has been applied to it yet.
        /// </summary>
        public void SetForm(object pForm)
        {
            this.m_pForm = pForm;
            this.ePreviousChipID = -1;
        }

        /// <summary>
        /// Shows the chip's entry in the main form's chip combo; a chip not in the map shows the
        /// entry for any other chip. Always returns 0.
        /// </summary>
        private int CustomizeMainForm(int eChipSignature)
        {
            device_manager.Form1 form = this.m_pForm as device_manager.Form1;
            int index;
            if (!this.m_pChipID2CboIdx.TryGetValue(eChipSignature, out index))
            {
                index = ChipSignatures.Length;
            }
            form.cmbChipSignature.SelectedIndex = index;
            return 0;
        }

        /// <summary>
        /// No chip changes the device configuration tab. Always returns 0.
        /// </summary>
        private int CustomizeConfigurationTab(int eChipSignature)
        {
            return 0;
        }
    }
}
