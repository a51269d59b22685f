using System;
using System.IO;
using System.Windows.Forms;

namespace FunctionalTabs
{
    /// <summary>
    /// Inserts an Oas image into an Nvm image and makes flash image files from module files.
    /// The file layouts are the plainest ones the tab's fields define (see README): every header
    /// word is a 32-bit little-endian number.
    /// </summary>
    public partial class NvmImageManagerTab
    {
        private void btnBrowseInputNvmImage_Click(object pSourceObject, EventArgs pEventArg)
        {
            BrowseFile(new OpenFileDialog(), txtInputNvmImage);
        }

        private void btnBrowseOasImage_Click(object pSourceObject, EventArgs pEventArg)
        {
            BrowseFile(new OpenFileDialog(), txtOasImage);
        }

        private void btnBrowseOutputNvmImage_Click(object pSourceObject, EventArgs pEventArg)
        {
            BrowseFile(new SaveFileDialog(), txtOutputNvmImage);
        }

        private void btnBrowseInputModuleFile_Click(object pSourceObject, EventArgs pEventArg)
        {
            BrowseFile(new OpenFileDialog(), textBox_input_module_file);
        }

        private void btnBrowseOutputFlashImageFile_Click(object pSourceObject, EventArgs pEventArg)
        {
            BrowseFile(new SaveFileDialog(), textBox_output_flash_image);
        }

        /// <summary>
        /// Puts the chosen file name in the box; Cancel leaves the box as it was.
        /// </summary>
        private static void BrowseFile(FileDialog pFileSel, TextBox pTarget)
        {
            pFileSel.FileName = pTarget.Text;
            if (pFileSel.ShowDialog() == DialogResult.OK)
            {
                pTarget.Text = pFileSel.FileName;
            }
        }

        /// <summary>
        /// Writes the output Nvm image: the input image (the firmware) with the Oas entry
        /// (entry header type, module id, priority or 0, length, then the Oas image) before or
        /// after it.
        /// </summary>
        private void btnInsertOas_Click(object pSourceObject, EventArgs pEventArg)
        {
            uint lPriority = 0;
            if (chkConfOasPrio.Checked)
            {
                // Outside the range the label gives, nothing is written and the value is
                // selected for correction.
                if (!uint.TryParse(txtOasPrioValue.Text, out lPriority) || lPriority < 120 || lPriority > 250)
                {
                    txtOasPrioValue.Focus();
                    txtOasPrioValue.SelectAll();
                    return;
                }
            }

            try
            {
                byte[] lFirmware = File.ReadAllBytes(txtInputNvmImage.Text);
                byte[] lOasImage = File.ReadAllBytes(txtOasImage.Text);
                using (BinaryWriter lWriter = new BinaryWriter(File.Create(txtOutputNvmImage.Text)))
                {
                    if (rbtnOasAfterFirmware.Checked)
                    {
                        lWriter.Write(lFirmware);
                    }
                    lWriter.Write(uint.Parse(txtOasNvmEntryHeaderType.Text));
                    lWriter.Write(Convert.ToUInt32(txtOasNvmModuleID.Text, 16));
                    lWriter.Write(lPriority);
                    lWriter.Write((uint)lOasImage.Length);
                    lWriter.Write(lOasImage);
                    if (rbtnOasBeforeFirmware.Checked)
                    {
                        lWriter.Write(lFirmware);
                    }
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(this, e.Message, btnInsertOas.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the output flash image: module id, module sub id (the positions of the chosen
        /// entries in their lists), length, then the input module file.
        /// </summary>
        private void btnMakeFlashImageFile_Click(object pSourceObject, EventArgs pEventArg)
        {
            try
            {
                byte[] lModule = File.ReadAllBytes(textBox_input_module_file.Text);
                using (BinaryWriter lWriter = new BinaryWriter(File.Create(textBox_output_flash_image.Text)))
                {
                    lWriter.Write((uint)comboBox_module_id.SelectedIndex);
                    lWriter.Write((uint)comboBox_module_subid.SelectedIndex);
                    lWriter.Write((uint)lModule.Length);
                    lWriter.Write(lModule);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(this, e.Message, button_make_flash_image.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
