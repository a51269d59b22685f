using System;
using SynoRel;

namespace FunctionalTabs
{
    /// <summary>
    /// This class provides the combo box in multicast category selection.
    /// </summary>
    public class CCMulticastRuleComboBox
    : System.Windows.Forms.ComboBox
    {
        /// <summary>
        /// This is the constructor for the <see cref="CCMulticastRuleComboBox"/>
        /// class. It initializes the combo box items.
        /// </summary>
        public CCMulticastRuleComboBox()
        {
            // The order fixes each category's index, 0 to 4; "Disabled" must match the default
            // text CCMulticastRuleGroup puts in each rule.
            Object[] lItems =  {"Disabled", 
                    "Multicast", 
                    "System Wide Management", 
                    "Management",
                    "Non Snooping"};

            this.Items.AddRange(lItems);
        }
        
    } // end of class CCMulticastRuleComboBox
}
