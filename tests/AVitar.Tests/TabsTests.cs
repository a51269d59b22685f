/*
 * Checks how the encryption, GreenPHY, SLAC and authorized-update screens enable, disable, check
 * and clear their options as check boxes and radio buttons change. Each test shows a fresh screen
 * through Ui.Show and sets Checked directly, which runs the screen's change handlers.
 */
using FunctionalTabs;
using Xunit;

public class TabsTests
{
    [Fact]
    public void EncryptionConfigurationDefaultClearsAndLocksEveryOption()
    {
        EncryptionConfigurationTab lTab = Ui.Show(new EncryptionConfigurationTab());
        lTab.PBCustom.Checked = true;
        lTab.Chaining_CheckBox.Checked = true;
        lTab.PIBMFRDefaultPassword.Text = "secret";
        // Choosing MFRDefault after custom settings must undo them: chaining is unchecked and
        // locked, and the password is emptied and locked.
        lTab.MFRDefault.Checked = true;
        Assert.False(lTab.Chaining_CheckBox.Checked || lTab.Chaining_CheckBox.Enabled || lTab.AVLNMembershipMask_CheckBox.Enabled);
        Assert.False(lTab.PIBMFRDefaultPassword.Enabled);
        Assert.Equal("", lTab.PIBMFRDefaultPassword.Text);
        Assert.Equal(0u, lTab.Get_PBControlStatus());
    }

    [Fact]
    public void EncryptionConfigurationEnhancedLocksThreeOptionsOn()
    {
        EncryptionConfigurationTab lTab = Ui.Show(new EncryptionConfigurationTab());
        lTab.PBEnhanced.Checked = true;
        // Enhanced forces these three options on and locks them, while chaining and the password
        // stay editable.
        Assert.True(lTab.AVLNMembershipMask_CheckBox.Checked && lTab.ExitDefault_CheckBox.Checked && lTab.RejectDefault_CheckBox.Checked);
        Assert.False(lTab.AVLNMembershipMask_CheckBox.Enabled || lTab.ExitDefault_CheckBox.Enabled || lTab.RejectDefault_CheckBox.Enabled);
        Assert.True(lTab.Chaining_CheckBox.Enabled && lTab.PIBMFRDefaultPassword.Enabled);
        Assert.Equal(1u, lTab.Get_PBControlStatus());
    }

    [Fact]
    public void EncryptionConfigurationCustomUnlocksAndClearsEveryOption()
    {
        EncryptionConfigurationTab lTab = Ui.Show(new EncryptionConfigurationTab());
        // Going through enhanced first shows that custom releases the three options enhanced
        // forced on, clearing them as well as unlocking them.
        lTab.PBEnhanced.Checked = true;
        lTab.PBCustom.Checked = true;
        Assert.True(lTab.AVLNMembershipMask_CheckBox.Enabled && lTab.ExitDefault_CheckBox.Enabled && lTab.RejectDefault_CheckBox.Enabled && lTab.Chaining_CheckBox.Enabled);
        Assert.False(lTab.AVLNMembershipMask_CheckBox.Checked || lTab.ExitDefault_CheckBox.Checked || lTab.RejectDefault_CheckBox.Checked);
        // Across these three tests, Get_PBControlStatus reads 0 for default, 1 for enhanced and 2
        // for custom.
        Assert.Equal(2u, lTab.Get_PBControlStatus());
    }

    [Fact]
    public void EncryptionRemoteDeviceBoxEnablesTheDeviceAccessKey()
    {
        EncryptionTab lTab = Ui.Show(new EncryptionTab());
        // The access key field starts locked and follows the remote-device box in both directions.
        Assert.False(lTab.DAK.Enabled);
        lTab.SetNEKforRemoteDevice.Checked = true;
        Assert.True(lTab.DAK.Enabled);
        lTab.SetNEKforRemoteDevice.Checked = false;
        Assert.False(lTab.DAK.Enabled);
    }

    [Fact]
    public void GreenPHYRoboBoxEnablesTheRoboGroups()
    {
        GreenPHYConfigurationTab lTab = Ui.Show(new GreenPHYConfigurationTab());
        // All three robo groups are enabled and disabled together with the one robo box.
        lTab.mChkEnableGreenPHYRobo.Checked = true;
        Assert.True(lTab.mGrpUnicastData.Enabled && lTab.mGrpBroadcastData.Enabled && lTab.mGrpMMEs.Enabled);
        lTab.mChkEnableGreenPHYRobo.Checked = false;
        Assert.False(lTab.mGrpUnicastData.Enabled || lTab.mGrpBroadcastData.Enabled || lTab.mGrpMMEs.Enabled);
    }

    [Fact]
    public void GreenPHYMiniRoboNeedsRegularOrHighSpeed()
    {
        GreenPHYConfigurationTab lTab = Ui.Show(new GreenPHYConfigurationTab());
        lTab.mChkEnableGreenPHYRobo.Checked = true;
        lTab.mChkUnicastRegular.Checked = true;
        lTab.mChkUnicastMini.Checked = true;
        lTab.mChkUnicastHighSpeed.Checked = true;
        // With regular, mini and high speed all checked, unchecking regular leaves mini usable
        // because high speed is still checked. Unchecking high speed as well removes mini's last
        // support.
        lTab.mChkUnicastRegular.Checked = false;
        Assert.True(lTab.mChkUnicastMini.Enabled && lTab.mChkUnicastMini.Checked);
        lTab.mChkUnicastHighSpeed.Checked = false;
        Assert.False(lTab.mChkUnicastMini.Enabled || lTab.mChkUnicastMini.Checked);
        // On the broadcast side only high speed is checked here, so clearing it alone must lock
        // and clear mini.
        lTab.mChkBroadcastHighSpeed.Checked = true;
        lTab.mChkBroadcastMini.Checked = true;
        Assert.True(lTab.mChkBroadcastMini.Enabled);
        lTab.mChkBroadcastHighSpeed.Checked = false;
        Assert.False(lTab.mChkBroadcastMini.Enabled || lTab.mChkBroadcastMini.Checked);
    }

    [Fact]
    public void GreenPHYMmeRegularRoboStaysCheckedAndLocked()
    {
        GreenPHYConfigurationTab lTab = Ui.Show(new GreenPHYConfigurationTab());
        lTab.mChkEnableGreenPHYRobo.Checked = true;
        // Unchecking regular MME robo is undone at once, and the box stays checked and locked
        // while robo is on.
        lTab.mChkMMERegular.Checked = false;
        Assert.True(lTab.mChkMMERegular.Checked);
        Assert.False(lTab.mChkMMERegular.Enabled);
    }

    [Fact]
    public void GreenPHYDistributedBandwidthBoxEnablesItsOptions()
    {
        GreenPHYConfigurationTab lTab = Ui.Show(new GreenPHYConfigurationTab());
        // Both bandwidth options follow the distributed bandwidth box on and off.
        lTab.mChkDistributedBandwidthControl.Checked = true;
        Assert.True(lTab.mChkDBWMME.Enabled && lTab.mChbDBWCAP0.Enabled);
        lTab.mChkDistributedBandwidthControl.Checked = false;
        Assert.False(lTab.mChkDBWMME.Enabled || lTab.mChbDBWCAP0.Enabled);
    }

    [Fact]
    public void GreenPHYSlacOffClearsAndLocksBothRoles()
    {
        GreenPHYConfigurationTab lTab = Ui.Show(new GreenPHYConfigurationTab());
        lTab.mCHKEnableSlac.Checked = true;
        Assert.True(lTab.mRdPEV.Enabled && lTab.mRDEVSE.Enabled);
        // A role is chosen before SLAC goes off, so the test can see it cleared as well as locked.
        lTab.mRdPEV.Checked = true;
        lTab.mCHKEnableSlac.Checked = false;
        Assert.False(lTab.mRdPEV.Enabled || lTab.mRdPEV.Checked || lTab.mRDEVSE.Enabled);
    }

    [Fact]
    public void SlacEnableBoxLocksAndUnlocksBothRoles()
    {
        SlacConfiguration lTab = Ui.Show(new SlacConfiguration());
        // Turning the box on first makes the following off a real change, so the handler runs
        // whatever state the box started in.
        lTab.chkEnableSlac.Checked = true;
        lTab.chkEnableSlac.Checked = false;
        Assert.False(lTab.RadioPEV.Enabled || lTab.RadioEVSE.Enabled);
        lTab.chkEnableSlac.Checked = true;
        Assert.True(lTab.RadioPEV.Enabled && lTab.RadioEVSE.Enabled);
    }

    [Fact]
    public void AuthorizedUpdateSecuredAccessUnlocksTheOptionsAndOffClearsSimpleConnect()
    {
        AuthorizedUpdate lTab = Ui.Show(new AuthorizedUpdate());
        lTab.chkboxAuthorizedUpdate.Checked = true;
        Assert.True(lTab.grpboxAuthorizedUpdate.Enabled);
        // chkboxEnable is checked while the group is open, so the test can see it cleared when
        // secured access is turned off.
        lTab.chkboxEnable.Checked = true;
        lTab.chkboxAuthorizedUpdate.Checked = false;
        Assert.False(lTab.grpboxAuthorizedUpdate.Enabled || lTab.chkboxEnable.Checked);
    }

    [Fact]
    public void AuthorizedUpdatePasswordOrKeyEnablesOnlyItsField()
    {
        AuthorizedUpdate lTab = Ui.Show(new AuthorizedUpdate());
        lTab.chkboxAuthorizedUpdate.Checked = true;
        lTab.rdbNVMPassword.Checked = true;
        Assert.True(lTab.txtAuthorizationPswrd.Enabled);
        Assert.False(lTab.txtAuthorizationKey.Enabled);
        // Each radio enables only its own field, and rdbNVM selects the key field and locks the
        // password field again.
        lTab.rdbNVM.Checked = true;
        Assert.True(lTab.txtAuthorizationKey.Enabled);
        Assert.False(lTab.txtAuthorizationPswrd.Enabled);
    }
}
