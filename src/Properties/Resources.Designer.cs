namespace OutlookToZip.Properties {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("OutlookToZip.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static System.Drawing.Bitmap Add_Attachment64 {
            get {
                object obj = ResourceManager.GetObject("Add_Attachment64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        internal static System.Drawing.Bitmap Add_AttachmentDisabled64 {
            get {
                object obj = ResourceManager.GetObject("Add_AttachmentDisabled64", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static string Common_Buy_Url {
            get {
                return ResourceManager.GetString("Common_Buy_Url", resourceCulture);
            }
        }

        internal static string CompressProvider_MessageBoxBodyCannotCompress {
            get {
                return ResourceManager.GetString("CompressProvider_MessageBoxBodyCannotCompress", resourceCulture);
            }
        }

        internal static string CompressProvider_MessageBoxBodyLicenseError {
            get {
                return ResourceManager.GetString("CompressProvider_MessageBoxBodyLicenseError", resourceCulture);
            }
        }

        internal static string CompressProvider_MessageBoxBodyNotEnoughCharge {
            get {
                return ResourceManager.GetString("CompressProvider_MessageBoxBodyNotEnoughCharge", resourceCulture);
            }
        }

        internal static string CompressProvider_MessageBoxBodyProcessCanceled {
            get {
                return ResourceManager.GetString("CompressProvider_MessageBoxBodyProcessCanceled", resourceCulture);
            }
        }

        internal static string ExtractProvider_MessageBoxBodyCannotExtract {
            get {
                return ResourceManager.GetString("ExtractProvider_MessageBoxBodyCannotExtract", resourceCulture);
            }
        }

        internal static string ExtractProvider_MessageBoxBodyProcessCanceled {
            get {
                return ResourceManager.GetString("ExtractProvider_MessageBoxBodyProcessCanceled", resourceCulture);
            }
        }

        internal static string FormAbout_BuyLicenseUrl {
            get {
                return ResourceManager.GetString("FormAbout_BuyLicenseUrl", resourceCulture);
            }
        }
        
        internal static string FormAbout_Close_Button {
            get {
                return ResourceManager.GetString("FormAbout_Close_Button", resourceCulture);
            }
        }
        
        internal static string FormAbout_Contact {
            get {
                return ResourceManager.GetString("FormAbout_Contact", resourceCulture);
            }
        }
        
        internal static string FormAbout_HomePage {
            get {
                return ResourceManager.GetString("FormAbout_HomePage", resourceCulture);
            }
        }
        
        internal static string FormAbout_LicenseDisplay {
            get {
                return ResourceManager.GetString("FormAbout_LicenseDisplay", resourceCulture);
            }
        }
        
        internal static string FormAbout_Title1 {
            get {
                return ResourceManager.GetString("FormAbout_Title1", resourceCulture);
            }
        }
        
        internal static string FormAbout_Title2 {
            get {
                return ResourceManager.GetString("FormAbout_Title2", resourceCulture);
            }
        }

        internal static string FormAttachFile_BigFile_FreeSize {
            get {
                return ResourceManager.GetString("FormAttachFile_BigFile_FreeSize", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_BigFile_SameFileName {
            get {
                return ResourceManager.GetString("FormAttachFile_BigFile_SameFileName", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_BuyLicense {
            get {
                return ResourceManager.GetString("FormAttachFile_BuyLicense", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_Setp1_DeleteItem {
            get {
                return ResourceManager.GetString("FormAttachFile_Setp1_DeleteItem", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_Setp1_Drag {
            get {
                return ResourceManager.GetString("FormAttachFile_Setp1_Drag", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_Setp1_NextStep {
            get {
                return ResourceManager.GetString("FormAttachFile_Setp1_NextStep", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_Setp1_SelectFile {
            get {
                return ResourceManager.GetString("FormAttachFile_Setp1_SelectFile", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_Setp1_SelectFolder {
            get {
                return ResourceManager.GetString("FormAttachFile_Setp1_SelectFolder", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_Setp1_TotalByte {
            get {
                return ResourceManager.GetString("FormAttachFile_Setp1_TotalByte", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_Setp2_1_Attachment {
            get {
                return ResourceManager.GetString("FormAttachFile_Setp2_1_Attachment", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_Setp2_2_Attachment {
            get {
                return ResourceManager.GetString("FormAttachFile_Setp2_2_Attachment", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_Setp2_3_Cloud {
            get {
                return ResourceManager.GetString("FormAttachFile_Setp2_3_Cloud", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_Setp2_3_NoneSplit {
            get {
                return ResourceManager.GetString("FormAttachFile_Setp2_3_NoneSplit", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_Setp2_Back {
            get {
                return ResourceManager.GetString("FormAttachFile_Setp2_Back", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_Setp2_Caution {
            get {
                return ResourceManager.GetString("FormAttachFile_Setp2_Caution", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_Setp2_GroupBox {
            get {
                return ResourceManager.GetString("FormAttachFile_Setp2_GroupBox", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_Setp2_NextStep {
            get {
                return ResourceManager.GetString("FormAttachFile_Setp2_NextStep", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_Setp2_SplitSize {
            get {
                return ResourceManager.GetString("FormAttachFile_Setp2_SplitSize", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_Setp3_Back {
            get {
                return ResourceManager.GetString("FormAttachFile_Setp3_Back", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_Setp3_Drag {
            get {
                return ResourceManager.GetString("FormAttachFile_Setp3_Drag", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_Setp3_NewMail {
            get {
                return ResourceManager.GetString("FormAttachFile_Setp3_NewMail", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_Tab1_GroupBox {
            get {
                return ResourceManager.GetString("FormAttachFile_Tab1_GroupBox", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_Tab1_Name {
            get {
                return ResourceManager.GetString("FormAttachFile_Tab1_Name", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_Tab2_Name {
            get {
                return ResourceManager.GetString("FormAttachFile_Tab2_Name", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_Tab3_Name {
            get {
                return ResourceManager.GetString("FormAttachFile_Tab3_Name", resourceCulture);
            }
        }
        
        internal static string FormAttachFile_Title {
            get {
                return ResourceManager.GetString("FormAttachFile_Title", resourceCulture);
            }
        }

        internal static string FormCryptoRule_Cancel_Button {
            get {
                return ResourceManager.GetString("FormCryptoRule_Cancel_Button", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_EMail {
            get {
                return ResourceManager.GetString("FormCryptoRule_EMail", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_EMail_Caution {
            get {
                return ResourceManager.GetString("FormCryptoRule_EMail_Caution", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_FileExtension {
            get {
                return ResourceManager.GetString("FormCryptoRule_FileExtension", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_FileExtensionDescription {
            get {
                return ResourceManager.GetString("FormCryptoRule_FileExtensionDescription", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_PDFButton {
            get {
                return ResourceManager.GetString("FormCryptoRule_PDFButton", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_PDFInstallNG {
            get {
                return ResourceManager.GetString("FormCryptoRule_PDFInstallNG", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_PDFInstallOK {
            get {
                return ResourceManager.GetString("FormCryptoRule_PDFInstallOK", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_ReceivePasswordRule_CurrentDate {
            get {
                return ResourceManager.GetString("FormCryptoRule_ReceivePasswordRule_CurrentDate", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_ReceivePasswordRule_CurrentDate_Tooltip {
            get {
                return ResourceManager.GetString("FormCryptoRule_ReceivePasswordRule_CurrentDate_Tooltip", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_ReceivePasswordRule_Fix {
            get {
                return ResourceManager.GetString("FormCryptoRule_ReceivePasswordRule_Fix", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_ReceivePasswordRule_Fix_Tooltip {
            get {
                return ResourceManager.GetString("FormCryptoRule_ReceivePasswordRule_Fix_Tooltip", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_ReceivePasswordRule_GetFromOtherEMail {
            get {
                return ResourceManager.GetString("FormCryptoRule_ReceivePasswordRule_GetFromOtherEMail", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_ReceivePasswordRule_GetFromOtherEMail_Tooltip {
            get {
                return ResourceManager.GetString("FormCryptoRule_ReceivePasswordRule_GetFromOtherEMail_Tooltip", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_ReceivePasswordRule_Title {
            get {
                return ResourceManager.GetString("FormCryptoRule_ReceivePasswordRule_Title", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_ReceivePasswordRule_Title_Tooltip {
            get {
                return ResourceManager.GetString("FormCryptoRule_ReceivePasswordRule_Title_Tooltip", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_SelfExtractDescrption1 {
            get {
                return ResourceManager.GetString("FormCryptoRule_SelfExtractDescrption1", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_SelfExtractDescrption2 {
            get {
                return ResourceManager.GetString("FormCryptoRule_SelfExtractDescrption2", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_SendPasswordRule_CurrentDate {
            get {
                return ResourceManager.GetString("FormCryptoRule_SendPasswordRule_CurrentDate", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_SendPasswordRule_CurrentDate_Tooltip {
            get {
                return ResourceManager.GetString("FormCryptoRule_SendPasswordRule_CurrentDate_Tooltip", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_SendPasswordRule_Fix {
            get {
                return ResourceManager.GetString("FormCryptoRule_SendPasswordRule_Fix", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_SendPasswordRule_Fix_Tooltip {
            get {
                return ResourceManager.GetString("FormCryptoRule_SendPasswordRule_Fix_Tooltip", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_SendPasswordRule_IdName {
            get {
                return ResourceManager.GetString("FormCryptoRule_SendPasswordRule_IdName", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_SendPasswordRule_No {
            get {
                return ResourceManager.GetString("FormCryptoRule_SendPasswordRule_No", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_SendPasswordRule_Random {
            get {
                return ResourceManager.GetString("FormCryptoRule_SendPasswordRule_Random", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_SendPasswordRule_Random_Tooltip {
            get {
                return ResourceManager.GetString("FormCryptoRule_SendPasswordRule_Random_Tooltip", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_SendPasswordRule_TitleSendPasswordRule_Title {
            get {
                return ResourceManager.GetString("FormCryptoRule_SendPasswordRule_TitleSendPasswordRule_Title", resourceCulture);
            }
        }

        internal static string FormCryptoRule_Set_Button {
            get {
                return ResourceManager.GetString("FormCryptoRule_Set_Button", resourceCulture);
            }
        }
        
        internal static string FormCryptoRule_Title {
            get {
                return ResourceManager.GetString("FormCryptoRule_Title", resourceCulture);
            }
        }

        internal static string FormExtractWarning_Hide {
            get {
                return ResourceManager.GetString("FormExtractWarning_Hide", resourceCulture);
            }
        }
        
        internal static string FormExtractWarning_Message {
            get {
                return ResourceManager.GetString("FormExtractWarning_Message", resourceCulture);
            }
        }
        
        internal static string FormExtractWarning_Title {
            get {
                return ResourceManager.GetString("FormExtractWarning_Title", resourceCulture);
            }
        }

        internal static string FormLicense_Activation_Tab {
            get {
                return ResourceManager.GetString("FormLicense_Activation_Tab", resourceCulture);
            }
        }
        
        internal static string FormLicense_ActivationDescription_Lable {
            get {
                return ResourceManager.GetString("FormLicense_ActivationDescription_Lable", resourceCulture);
            }
        }
        
        internal static string FormLicense_ChargeStatus_Lable {
            get {
                return ResourceManager.GetString("FormLicense_ChargeStatus_Lable", resourceCulture);
            }
        }
        
        internal static string FormLicense_Close_Button {
            get {
                return ResourceManager.GetString("FormLicense_Close_Button", resourceCulture);
            }
        }
        
        internal static string FormLicense_CouponCharge_Tab {
            get {
                return ResourceManager.GetString("FormLicense_CouponCharge_Tab", resourceCulture);
            }
        }
        
        internal static string FormLicense_CouponChargeDescription_Lable {
            get {
                return ResourceManager.GetString("FormLicense_CouponChargeDescription_Lable", resourceCulture);
            }
        }
        
        internal static string FormLicense_CouponCode_Lable {
            get {
                return ResourceManager.GetString("FormLicense_CouponCode_Lable", resourceCulture);
            }
        }

        internal static string FormLicense_CurrentCharge_Label {
            get {
                return ResourceManager.GetString("FormLicense_CurrentCharge_Label", resourceCulture);
            }
        }
        
        internal static string FormLicense_Deactivate_AllPC {
            get {
                return ResourceManager.GetString("FormLicense_Deactivate_AllPC", resourceCulture);
            }
        }
        
        internal static string FormLicense_Deactivate_ThisPC {
            get {
                return ResourceManager.GetString("FormLicense_Deactivate_ThisPC", resourceCulture);
            }
        }
        
        internal static string FormLicense_DeactivateAll_Send_Button {
            get {
                return ResourceManager.GetString("FormLicense_DeactivateAll_Send_Button", resourceCulture);
            }
        }
        
        internal static string FormLicense_DeactivateThis_Send_Button {
            get {
                return ResourceManager.GetString("FormLicense_DeactivateThis_Send_Button", resourceCulture);
            }
        }
        
        internal static string FormLicense_Deactivation_Tab {
            get {
                return ResourceManager.GetString("FormLicense_Deactivation_Tab", resourceCulture);
            }
        }
        
        internal static string FormLicense_DeactivationDescription_Lable {
            get {
                return ResourceManager.GetString("FormLicense_DeactivationDescription_Lable", resourceCulture);
            }
        }
        
        internal static string FormLicense_LicenseCode_Lable {
            get {
                return ResourceManager.GetString("FormLicense_LicenseCode_Lable", resourceCulture);
            }
        }
        
        internal static string FormLicense_LicenseDisable_Label {
            get {
                return ResourceManager.GetString("FormLicense_LicenseDisable_Label", resourceCulture);
            }
        }
        
        internal static string FormLicense_LicenseEnable_Label {
            get {
                return ResourceManager.GetString("FormLicense_LicenseEnable_Label", resourceCulture);
            }
        }
        
        internal static string FormLicense_LicenseNothing_Label {
            get {
                return ResourceManager.GetString("FormLicense_LicenseNothing_Label", resourceCulture);
            }
        }
        
        internal static string FormLicense_MessageBoxBodyAvailableSoftwear {
            get {
                return ResourceManager.GetString("FormLicense_MessageBoxBodyAvailableSoftwear", resourceCulture);
            }
        }
        
        internal static string FormLicense_MessageBoxBodyAvailableSoftwearAndUpdateSoftwear {
            get {
                return ResourceManager.GetString("FormLicense_MessageBoxBodyAvailableSoftwearAndUpdateSoftwear", resourceCulture);
            }
        }
        
        internal static string FormLicense_MessageBoxBodyCannotUnAvailableSoftwear {
            get {
                return ResourceManager.GetString("FormLicense_MessageBoxBodyCannotUnAvailableSoftwear", resourceCulture);
            }
        }
        
        internal static string FormLicense_MessageBoxBodyCouponCodeCharge {
            get {
                return ResourceManager.GetString("FormLicense_MessageBoxBodyCouponCodeCharge", resourceCulture);
            }
        }
        
        internal static string FormLicense_MessageBoxBodyCouponCodeNeedLicense {
            get {
                return ResourceManager.GetString("FormLicense_MessageBoxBodyCouponCodeNeedLicense", resourceCulture);
            }
        }
        
        internal static string FormLicense_MessageBoxBodyInvalidCouponCode {
            get {
                return ResourceManager.GetString("FormLicense_MessageBoxBodyInvalidCouponCode", resourceCulture);
            }
        }
        
        internal static string FormLicense_MessageBoxBodyLicenseCodeWrong {
            get {
                return ResourceManager.GetString("FormLicense_MessageBoxBodyLicenseCodeWrong", resourceCulture);
            }
        }
        
        internal static string FormLicense_MessageBoxBodyLicenseOverLimit {
            get {
                return ResourceManager.GetString("FormLicense_MessageBoxBodyLicenseOverLimit", resourceCulture);
            }
        }
        
        internal static string FormLicense_MessageBoxBodyNotFoundMACAddress {
            get {
                return ResourceManager.GetString("FormLicense_MessageBoxBodyNotFoundMACAddress", resourceCulture);
            }
        }
        
        internal static string FormLicense_MessageBoxBodyTooManyActivation {
            get {
                return ResourceManager.GetString("FormLicense_MessageBoxBodyTooManyActivation", resourceCulture);
            }
        }
        
        internal static string FormLicense_MessageBoxBodyUnAvailableSoftwear {
            get {
                return ResourceManager.GetString("FormLicense_MessageBoxBodyUnAvailableSoftwear", resourceCulture);
            }
        }
        
        internal static string FormLicense_MessageBoxErrorBodyNetworkError {
            get {
                return ResourceManager.GetString("FormLicense_MessageBoxErrorBodyNetworkError", resourceCulture);
            }
        }
        
        internal static string FormLicense_Send_Button {
            get {
                return ResourceManager.GetString("FormLicense_Send_Button", resourceCulture);
            }
        }
        
        internal static string FormLicense_SiteUrl_Button {
            get {
                return ResourceManager.GetString("FormLicense_SiteUrl_Button", resourceCulture);
            }
        }
        
        internal static string FormLicense_Title {
            get {
                return ResourceManager.GetString("FormLicense_Title", resourceCulture);
            }
        }
        
        internal static string FormLicense_UpdateNewLicense_Label {
            get {
                return ResourceManager.GetString("FormLicense_UpdateNewLicense_Label", resourceCulture);
            }
        }

        internal static string FormSelfExtract_CancelButton {
            get {
                return ResourceManager.GetString("FormSelfExtract_CancelButton", resourceCulture);
            }
        }
        
        internal static string FormSelfExtract_ExtractProgram {
            get {
                return ResourceManager.GetString("FormSelfExtract_ExtractProgram", resourceCulture);
            }
        }
        
        internal static string FormSelfExtract_ExtractProgramDesc {
            get {
                return ResourceManager.GetString("FormSelfExtract_ExtractProgramDesc", resourceCulture);
            }
        }
        
        internal static string FormSelfExtract_FileExtension {
            get {
                return ResourceManager.GetString("FormSelfExtract_FileExtension", resourceCulture);
            }
        }
        
        internal static string FormSelfExtract_FileExtensionEx {
            get {
                return ResourceManager.GetString("FormSelfExtract_FileExtensionEx", resourceCulture);
            }
        }
        
        internal static string FormSelfExtract_MessagBoxBodyRequiredFileExtension {
            get {
                return ResourceManager.GetString("FormSelfExtract_MessagBoxBodyRequiredFileExtension", resourceCulture);
            }
        }
        
        internal static string FormSelfExtract_MessagBoxBodyRequiredProgram {
            get {
                return ResourceManager.GetString("FormSelfExtract_MessagBoxBodyRequiredProgram", resourceCulture);
            }
        }
        
        internal static string FormSelfExtract_OKButton {
            get {
                return ResourceManager.GetString("FormSelfExtract_OKButton", resourceCulture);
            }
        }
        
        internal static string FormSelfExtract_SelfExtractEnable {
            get {
                return ResourceManager.GetString("FormSelfExtract_SelfExtractEnable", resourceCulture);
            }
        }
        
        internal static string FormSelfExtract_Title {
            get {
                return ResourceManager.GetString("FormSelfExtract_Title", resourceCulture);
            }
        }

        internal static string FormSendConfirm_Cancel_Button {
            get {
                return ResourceManager.GetString("FormSendConfirm_Cancel_Button", resourceCulture);
            }
        }
        
        internal static string FormSendConfirm_MessageBoxBodyCheckAll {
            get {
                return ResourceManager.GetString("FormSendConfirm_MessageBoxBodyCheckAll", resourceCulture);
            }
        }
        
        internal static string FormSendConfirm_Send_Button {
            get {
                return ResourceManager.GetString("FormSendConfirm_Send_Button", resourceCulture);
            }
        }
        
        internal static string FormSendConfirm_Title {
            get {
                return ResourceManager.GetString("FormSendConfirm_Title", resourceCulture);
            }
        }

        internal static string FormSendPassword_Cancel_Button {
            get {
                return ResourceManager.GetString("FormSendPassword_Cancel_Button", resourceCulture);
            }
        }
        
        internal static string FormSendPassword_Title {
            get {
                return ResourceManager.GetString("FormSendPassword_Title", resourceCulture);
            }
        }

        internal static string FormSendSelectCrypto_AttacheMethod_Lable {
            get {
                return ResourceManager.GetString("FormSendSelectCrypto_AttacheMethod_Lable", resourceCulture);
            }
        }
        
        internal static string FormSendSelectCrypto_AttachFile_Tooltip {
            get {
                return ResourceManager.GetString("FormSendSelectCrypto_AttachFile_Tooltip", resourceCulture);
            }
        }
        
        internal static string FormSendSelectCrypto_Back_Button {
            get {
                return ResourceManager.GetString("FormSendSelectCrypto_Back_Button", resourceCulture);
            }
        }
        
        internal static string FormSendSelectCrypto_Crypto_Tooltip {
            get {
                return ResourceManager.GetString("FormSendSelectCrypto_Crypto_Tooltip", resourceCulture);
            }
        }
        
        internal static string FormSendSelectCrypto_CryptoRule_Lable {
            get {
                return ResourceManager.GetString("FormSendSelectCrypto_CryptoRule_Lable", resourceCulture);
            }
        }
        
        internal static string FormSendSelectCrypto_Description {
            get {
                return ResourceManager.GetString("FormSendSelectCrypto_Description", resourceCulture);
            }
        }
        
        internal static string FormSendSelectCrypto_FileUploadCannotUseFreeEdition {
            get {
                return ResourceManager.GetString("FormSendSelectCrypto_FileUploadCannotUseFreeEdition", resourceCulture);
            }
        }
        
        internal static string FormSendSelectCrypto_MessageBoxBodySelectNoCryptoConfirm {
            get {
                return ResourceManager.GetString("FormSendSelectCrypto_MessageBoxBodySelectNoCryptoConfirm", resourceCulture);
            }
        }
        
        internal static string FormSendSelectCrypto_OverAttachedFileLimit {
            get {
                return ResourceManager.GetString("FormSendSelectCrypto_OverAttachedFileLimit", resourceCulture);
            }
        }
        
        internal static string FormSendSelectCrypto_SelectItem_NoCrypto {
            get {
                return ResourceManager.GetString("FormSendSelectCrypto_SelectItem_NoCrypto", resourceCulture);
            }
        }
        
        internal static string FormSendSelectCrypto_SelectItem_RandomPassword {
            get {
                return ResourceManager.GetString("FormSendSelectCrypto_SelectItem_RandomPassword", resourceCulture);
            }
        }
        
        internal static string FormSendSelectCrypto_SendNoZip_Button {
            get {
                return ResourceManager.GetString("FormSendSelectCrypto_SendNoZip_Button", resourceCulture);
            }
        }
        
        internal static string FormSendSelectCrypto_SendZip_Button {
            get {
                return ResourceManager.GetString("FormSendSelectCrypto_SendZip_Button", resourceCulture);
            }
        }
        
        internal static string FormSendSelectCrypto_SendZipWithCrypto_Button {
            get {
                return ResourceManager.GetString("FormSendSelectCrypto_SendZipWithCrypto_Button", resourceCulture);
            }
        }
        
        internal static string FormSendSelectCrypto_Setting_Button {
            get {
                return ResourceManager.GetString("FormSendSelectCrypto_Setting_Button", resourceCulture);
            }
        }
        
        internal static string FormSendSelectCrypto_Title {
            get {
                return ResourceManager.GetString("FormSendSelectCrypto_Title", resourceCulture);
            }
        }
        
        internal static string FormSendSelectCrypto_Upgrade {
            get {
                return ResourceManager.GetString("FormSendSelectCrypto_Upgrade", resourceCulture);
            }
        }

        internal static string FormSetting_AddNewRow {
            get {
                return ResourceManager.GetString("FormSetting_AddNewRow", resourceCulture);
            }
        }
        
        internal static string FormSetting_BigAttachedFile_Action1 {
            get {
                return ResourceManager.GetString("FormSetting_BigAttachedFile_Action1", resourceCulture);
            }
        }
        
        internal static string FormSetting_BigAttachedFile_Action2 {
            get {
                return ResourceManager.GetString("FormSetting_BigAttachedFile_Action2", resourceCulture);
            }
        }
        
        internal static string FormSetting_BigAttachedFile_Action3 {
            get {
                return ResourceManager.GetString("FormSetting_BigAttachedFile_Action3", resourceCulture);
            }
        }
        
        internal static string FormSetting_BigAttachedFile_Action4 {
            get {
                return ResourceManager.GetString("FormSetting_BigAttachedFile_Action4", resourceCulture);
            }
        }
        
        internal static string FormSetting_BigAttachedFile_ActionUpload {
            get {
                return ResourceManager.GetString("FormSetting_BigAttachedFile_ActionUpload", resourceCulture);
            }
        }
        
        internal static string FormSetting_BigAttachedFile_ActionUpload_Caution1 {
            get {
                return ResourceManager.GetString("FormSetting_BigAttachedFile_ActionUpload_Caution1", resourceCulture);
            }
        }
        
        internal static string FormSetting_BigAttachedFile_ActionUpload_Caution2 {
            get {
                return ResourceManager.GetString("FormSetting_BigAttachedFile_ActionUpload_Caution2", resourceCulture);
            }
        }
        
        internal static string FormSetting_BigAttachedFile_BuyUrl {
            get {
                return ResourceManager.GetString("FormSetting_BigAttachedFile_BuyUrl", resourceCulture);
            }
        }
        
        internal static string FormSetting_BigAttachedFile_FileSize_Label {
            get {
                return ResourceManager.GetString("FormSetting_BigAttachedFile_FileSize_Label", resourceCulture);
            }
        }
        
        internal static string FormSetting_BigAttachedFile_OutlookLimit {
            get {
                return ResourceManager.GetString("FormSetting_BigAttachedFile_OutlookLimit", resourceCulture);
            }
        }
        
        internal static string FormSetting_BigAttachedFile_SelectAction {
            get {
                return ResourceManager.GetString("FormSetting_BigAttachedFile_SelectAction", resourceCulture);
            }
        }
        
        internal static string FormSetting_BigAttachedFile_Title {
            get {
                return ResourceManager.GetString("FormSetting_BigAttachedFile_Title", resourceCulture);
            }
        }
        
        internal static string FormSetting_BigAttachFile_Tab {
            get {
                return ResourceManager.GetString("FormSetting_BigAttachFile_Tab", resourceCulture);
            }
        }
        
        internal static string FormSetting_Cancel_Button {
            get {
                return ResourceManager.GetString("FormSetting_Cancel_Button", resourceCulture);
            }
        }
        
        internal static string FormSetting_Caution1_Lable {
            get {
                return ResourceManager.GetString("FormSetting_Caution1_Lable", resourceCulture);
            }
        }
        
        internal static string FormSetting_Caution2_Lable {
            get {
                return ResourceManager.GetString("FormSetting_Caution2_Lable", resourceCulture);
            }
        }
        
        internal static string FormSetting_Caution3_Lable {
            get {
                return ResourceManager.GetString("FormSetting_Caution3_Lable", resourceCulture);
            }
        }
        
        internal static string FormSetting_CryptoRule_Tab {
            get {
                return ResourceManager.GetString("FormSetting_CryptoRule_Tab", resourceCulture);
            }
        }
        
        internal static string FormSetting_CryptoRule_Table {
            get {
                return ResourceManager.GetString("FormSetting_CryptoRule_Table", resourceCulture);
            }
        }
        
        internal static string FormSetting_CrytpoEnabled {
            get {
                return ResourceManager.GetString("FormSetting_CrytpoEnabled", resourceCulture);
            }
        }
        
        internal static string FormSetting_DeleteRow {
            get {
                return ResourceManager.GetString("FormSetting_DeleteRow", resourceCulture);
            }
        }
        
        internal static string FormSetting_Description {
            get {
                return ResourceManager.GetString("FormSetting_Description", resourceCulture);
            }
        }
        
        internal static string FormSetting_EMail {
            get {
                return ResourceManager.GetString("FormSetting_EMail", resourceCulture);
            }
        }
        
        internal static string FormSetting_MessageBoxBodyErrorByUpdateRegistyFileSizeKey {
            get {
                return ResourceManager.GetString("FormSetting_MessageBoxBodyErrorByUpdateRegistyFileSizeKey", resourceCulture);
            }
        }
        
        internal static string FormSetting_MessageBoxBodyInformationByUpdateRegistyFileSizeKey {
            get {
                return ResourceManager.GetString("FormSetting_MessageBoxBodyInformationByUpdateRegistyFileSizeKey", resourceCulture);
            }
        }
        
        internal static string FormSetting_MessageBoxBodyInvalidFileSize {
            get {
                return ResourceManager.GetString("FormSetting_MessageBoxBodyInvalidFileSize", resourceCulture);
            }
        }
        
        internal static string FormSetting_MessageBoxBodyOnlyLicenseEditionByBigAttachementFile {
            get {
                return ResourceManager.GetString("FormSetting_MessageBoxBodyOnlyLicenseEditionByBigAttachementFile", resourceCulture);
            }
        }
        
        internal static string FormSetting_MessageBoxBodyRequiredEMail {
            get {
                return ResourceManager.GetString("FormSetting_MessageBoxBodyRequiredEMail", resourceCulture);
            }
        }
        
        internal static string FormSetting_MessageBoxBodyRequiredName {
            get {
                return ResourceManager.GetString("FormSetting_MessageBoxBodyRequiredName", resourceCulture);
            }
        }
        
        internal static string FormSetting_MessageBoxBodyRequiredSave {
            get {
                return ResourceManager.GetString("FormSetting_MessageBoxBodyRequiredSave", resourceCulture);
            }
        }
        
        internal static string FormSetting_MessageBoxBodyRequiredSavePath {
            get {
                return ResourceManager.GetString("FormSetting_MessageBoxBodyRequiredSavePath", resourceCulture);
            }
        }
        
        internal static string FormSetting_MessageBoxBodyRequiredSavePathName {
            get {
                return ResourceManager.GetString("FormSetting_MessageBoxBodyRequiredSavePathName", resourceCulture);
            }
        }
        
        internal static string FormSetting_MessageBoxBodyRequiredUniqueName {
            get {
                return ResourceManager.GetString("FormSetting_MessageBoxBodyRequiredUniqueName", resourceCulture);
            }
        }
        
        internal static string FormSetting_PasswordMailMessage {
            get {
                return ResourceManager.GetString("FormSetting_PasswordMailMessage", resourceCulture);
            }
        }
        
        internal static string FormSetting_PDFDecryptoAvailable {
            get {
                return ResourceManager.GetString("FormSetting_PDFDecryptoAvailable", resourceCulture);
            }
        }
        
        internal static string FormSetting_PDFDecryptoNotAvailable {
            get {
                return ResourceManager.GetString("FormSetting_PDFDecryptoNotAvailable", resourceCulture);
            }
        }
        
        internal static string FormSetting_ReceiveAction_Tab {
            get {
                return ResourceManager.GetString("FormSetting_ReceiveAction_Tab", resourceCulture);
            }
        }
        
        internal static string FormSetting_ReceiveAddNewUserPath {
            get {
                return ResourceManager.GetString("FormSetting_ReceiveAddNewUserPath", resourceCulture);
            }
        }
        
        internal static string FormSetting_ReceiveDeleteUserPath {
            get {
                return ResourceManager.GetString("FormSetting_ReceiveDeleteUserPath", resourceCulture);
            }
        }
        
        internal static string FormSetting_ReceiveSavePath {
            get {
                return ResourceManager.GetString("FormSetting_ReceiveSavePath", resourceCulture);
            }
        }
        
        internal static string FormSetting_ReceiveSavePathCaution1 {
            get {
                return ResourceManager.GetString("FormSetting_ReceiveSavePathCaution1", resourceCulture);
            }
        }
        
        internal static string FormSetting_ReceiveSavePathCaution2 {
            get {
                return ResourceManager.GetString("FormSetting_ReceiveSavePathCaution2", resourceCulture);
            }
        }
        
        internal static string FormSetting_ReceiveSavePathDefault {
            get {
                return ResourceManager.GetString("FormSetting_ReceiveSavePathDefault", resourceCulture);
            }
        }
        
        internal static string FormSetting_ReceiveSavePathDesktop {
            get {
                return ResourceManager.GetString("FormSetting_ReceiveSavePathDesktop", resourceCulture);
            }
        }
        
        internal static string FormSetting_ReceiveSavePathUserName {
            get {
                return ResourceManager.GetString("FormSetting_ReceiveSavePathUserName", resourceCulture);
            }
        }
        
        internal static string FormSetting_ReceiveSavePathUserPath {
            get {
                return ResourceManager.GetString("FormSetting_ReceiveSavePathUserPath", resourceCulture);
            }
        }
        
        internal static string FormSetting_ReceiveSavePathUserSelect {
            get {
                return ResourceManager.GetString("FormSetting_ReceiveSavePathUserSelect", resourceCulture);
            }
        }
        
        internal static string FormSetting_Save_Button {
            get {
                return ResourceManager.GetString("FormSetting_Save_Button", resourceCulture);
            }
        }
        
        internal static string FormSetting_SelectFolder {
            get {
                return ResourceManager.GetString("FormSetting_SelectFolder", resourceCulture);
            }
        }
        
        internal static string FormSetting_SendAction_Action1 {
            get {
                return ResourceManager.GetString("FormSetting_SendAction_Action1", resourceCulture);
            }
        }
        
        internal static string FormSetting_SendAction_Action1_Item1 {
            get {
                return ResourceManager.GetString("FormSetting_SendAction_Action1_Item1", resourceCulture);
            }
        }
        
        internal static string FormSetting_SendAction_Action1_Item2 {
            get {
                return ResourceManager.GetString("FormSetting_SendAction_Action1_Item2", resourceCulture);
            }
        }
        
        internal static string FormSetting_SendAction_Action1_Item3 {
            get {
                return ResourceManager.GetString("FormSetting_SendAction_Action1_Item3", resourceCulture);
            }
        }
        
        internal static string FormSetting_SendAction_Action2 {
            get {
                return ResourceManager.GetString("FormSetting_SendAction_Action2", resourceCulture);
            }
        }
        
        internal static string FormSetting_SendAction_Action2_Item1 {
            get {
                return ResourceManager.GetString("FormSetting_SendAction_Action2_Item1", resourceCulture);
            }
        }
        
        internal static string FormSetting_SendAction_Action2_Item2 {
            get {
                return ResourceManager.GetString("FormSetting_SendAction_Action2_Item2", resourceCulture);
            }
        }
        
        internal static string FormSetting_SendAction_Action2_Item3 {
            get {
                return ResourceManager.GetString("FormSetting_SendAction_Action2_Item3", resourceCulture);
            }
        }
        
        internal static string FormSetting_SendAction_Action3 {
            get {
                return ResourceManager.GetString("FormSetting_SendAction_Action3", resourceCulture);
            }
        }
        
        internal static string FormSetting_SendAction_Action3_Item1 {
            get {
                return ResourceManager.GetString("FormSetting_SendAction_Action3_Item1", resourceCulture);
            }
        }
        
        internal static string FormSetting_SendAction_Action3_Item2 {
            get {
                return ResourceManager.GetString("FormSetting_SendAction_Action3_Item2", resourceCulture);
            }
        }
        
        internal static string FormSetting_SendAction_Group {
            get {
                return ResourceManager.GetString("FormSetting_SendAction_Group", resourceCulture);
            }
        }
        
        internal static string FormSetting_SendAction_Tab {
            get {
                return ResourceManager.GetString("FormSetting_SendAction_Tab", resourceCulture);
            }
        }
        
        internal static string FormSetting_SendPasswordRule_IdName {
            get {
                return ResourceManager.GetString("FormSetting_SendPasswordRule_IdName", resourceCulture);
            }
        }
        
        internal static string FormSetting_SendSetting_Reset {
            get {
                return ResourceManager.GetString("FormSetting_SendSetting_Reset", resourceCulture);
            }
        }
        
        internal static string FormSetting_Title {
            get {
                return ResourceManager.GetString("FormSetting_Title", resourceCulture);
            }
        }

        internal static string FormSetuWizard_Crypto_Lable {
            get {
                return ResourceManager.GetString("FormSetuWizard_Crypto_Lable", resourceCulture);
            }
        }
        
        internal static string FormSetuWizard_Label {
            get {
                return ResourceManager.GetString("FormSetuWizard_Label", resourceCulture);
            }
        }
        
        internal static string FormSetuWizard_Sync_Lable {
            get {
                return ResourceManager.GetString("FormSetuWizard_Sync_Lable", resourceCulture);
            }
        }

        internal static string FormUploadByGoogleDrive_Cancel_Button {
            get {
                return ResourceManager.GetString("FormUploadByGoogleDrive_Cancel_Button", resourceCulture);
            }
        }
        
        internal static string FormUploadByGoogleDrive_MessageBoxBodyCanceledUpload {
            get {
                return ResourceManager.GetString("FormUploadByGoogleDrive_MessageBoxBodyCanceledUpload", resourceCulture);
            }
        }
        
        internal static string FormUploadByGoogleDrive_MessageBoxBodyFailedAuthAndRetry {
            get {
                return ResourceManager.GetString("FormUploadByGoogleDrive_MessageBoxBodyFailedAuthAndRetry", resourceCulture);
            }
        }
        
        internal static string FormUploadByGoogleDrive_MessageBoxBodyFailedCreateFolder {
            get {
                return ResourceManager.GetString("FormUploadByGoogleDrive_MessageBoxBodyFailedCreateFolder", resourceCulture);
            }
        }
        
        internal static string FormUploadByGoogleDrive_MessageBoxBodyFailedUpload {
            get {
                return ResourceManager.GetString("FormUploadByGoogleDrive_MessageBoxBodyFailedUpload", resourceCulture);
            }
        }
        
        internal static string FormUploadByGoogleDrive_Title {
            get {
                return ResourceManager.GetString("FormUploadByGoogleDrive_Title", resourceCulture);
            }
        }

        internal static string FormUploadByOneDrive_MessageBoxBodyCanceledUpload {
            get {
                return ResourceManager.GetString("FormUploadByOneDrive_MessageBoxBodyCanceledUpload", resourceCulture);
            }
        }
        
        internal static string FormUploadByOneDrive_MessageBoxBodyFailedCreateFolder {
            get {
                return ResourceManager.GetString("FormUploadByOneDrive_MessageBoxBodyFailedCreateFolder", resourceCulture);
            }
        }
        
        internal static string FormUploadByOneDrive_MessageBoxBodyFailedUpload {
            get {
                return ResourceManager.GetString("FormUploadByOneDrive_MessageBoxBodyFailedUpload", resourceCulture);
            }
        }
        
        internal static string FormUploadByOneDrive_Title {
            get {
                return ResourceManager.GetString("FormUploadByOneDrive_Title", resourceCulture);
            }
        }
        
        internal static string FormUploadByOneDrive_Uploading_Lable {
            get {
                return ResourceManager.GetString("FormUploadByOneDrive_Uploading_Lable", resourceCulture);
            }
        }

        internal static string FormWait_Cancel_Button {
            get {
                return ResourceManager.GetString("FormWait_Cancel_Button", resourceCulture);
            }
        }
        
        internal static string FormWait_Title {
            get {
                return ResourceManager.GetString("FormWait_Title", resourceCulture);
            }
        }

        internal static string MessageBoxTitleError {
            get {
                return ResourceManager.GetString("MessageBoxTitleError", resourceCulture);
            }
        }
        
        internal static string MessageBoxTitleInformation {
            get {
                return ResourceManager.GetString("MessageBoxTitleInformation", resourceCulture);
            }
        }
        
        internal static string MessageBoxTitleWarning {
            get {
                return ResourceManager.GetString("MessageBoxTitleWarning", resourceCulture);
            }
        }
        
        internal static string Network_MessageBoxErrorBodyNetworkError {
            get {
                return ResourceManager.GetString("Network_MessageBoxErrorBodyNetworkError", resourceCulture);
            }
        }

        internal static string Ribbon_ExtractDefault {
            get {
                return ResourceManager.GetString("Ribbon_ExtractDefault", resourceCulture);
            }
        }
        
        internal static string Ribbon_ExtractDesktop {
            get {
                return ResourceManager.GetString("Ribbon_ExtractDesktop", resourceCulture);
            }
        }
        
        internal static string Ribbon_ExtractUser {
            get {
                return ResourceManager.GetString("Ribbon_ExtractUser", resourceCulture);
            }
        }

        internal static string SendBigFile_Remaining {
            get {
                return ResourceManager.GetString("SendBigFile_Remaining", resourceCulture);
            }
        }
        
        internal static string SendBigFile_Sending {
            get {
                return ResourceManager.GetString("SendBigFile_Sending", resourceCulture);
            }
        }

        internal static string SendEventHandler_MessageBoxBodyCannotSendPassword {
            get {
                return ResourceManager.GetString("SendEventHandler_MessageBoxBodyCannotSendPassword", resourceCulture);
            }
        }
        
        internal static string SendEventHandler_MessageBoxBodyDoYouCancelToSendPassword {
            get {
                return ResourceManager.GetString("SendEventHandler_MessageBoxBodyDoYouCancelToSendPassword", resourceCulture);
            }
        }
        
        internal static string SendEventHandler_MessageBoxBodyDoYouForgetAttachedFile {
            get {
                return ResourceManager.GetString("SendEventHandler_MessageBoxBodyDoYouForgetAttachedFile", resourceCulture);
            }
        }
        
        internal static string SendEventHandler_MessageBoxBodyNotSupportSameFile {
            get {
                return ResourceManager.GetString("SendEventHandler_MessageBoxBodyNotSupportSameFile", resourceCulture);
            }
        }
        
        internal static string SendEventHandler_MessageBoxBodySendPasswordAfterXSecond {
            get {
                return ResourceManager.GetString("SendEventHandler_MessageBoxBodySendPasswordAfterXSecond", resourceCulture);
            }
        }

        internal static string ServerHostingChecker_LicenseError {
            get {
                return ResourceManager.GetString("ServerHostingChecker_LicenseError", resourceCulture);
            }
        }

        internal static string SoftwareChecker_MessageBoxBodyLicenseOverLimit {
            get {
                return ResourceManager.GetString("SoftwareChecker_MessageBoxBodyLicenseOverLimit", resourceCulture);
            }
        }

        internal static string SoftwareChecker_MessageBoxBodyUpdateSoftwearConfirm {
            get {
                return ResourceManager.GetString("SoftwareChecker_MessageBoxBodyUpdateSoftwearConfirm", resourceCulture);
            }
        }

        internal static string SystemChecker_MessageBoxBodyMustReactivation {
            get {
                return ResourceManager.GetString("SystemChecker_MessageBoxBodyMustReactivation", resourceCulture);
            }
        }
        
        internal static string SystemChecker_MessageBoxBodyMustSoftwearUpdate {
            get {
                return ResourceManager.GetString("SystemChecker_MessageBoxBodyMustSoftwearUpdate", resourceCulture);
            }
        }

        internal static string UserControlSendTime_SendAfter12Hours {
            get {
                return ResourceManager.GetString("UserControlSendTime_SendAfter12Hours", resourceCulture);
            }
        }
        
        internal static string UserControlSendTime_SendAfter1Hour {
            get {
                return ResourceManager.GetString("UserControlSendTime_SendAfter1Hour", resourceCulture);
            }
        }
        
        internal static string UserControlSendTime_SendAfter24Hours {
            get {
                return ResourceManager.GetString("UserControlSendTime_SendAfter24Hours", resourceCulture);
            }
        }
        
        internal static string UserControlSendTime_SendAfter2Hours {
            get {
                return ResourceManager.GetString("UserControlSendTime_SendAfter2Hours", resourceCulture);
            }
        }
        
        internal static string UserControlSendTime_SendAfter3Hours {
            get {
                return ResourceManager.GetString("UserControlSendTime_SendAfter3Hours", resourceCulture);
            }
        }
        
        internal static string UserControlSendTime_SendAfter4Hours {
            get {
                return ResourceManager.GetString("UserControlSendTime_SendAfter4Hours", resourceCulture);
            }
        }
        
        internal static string UserControlSendTime_SendAfter8Hours {
            get {
                return ResourceManager.GetString("UserControlSendTime_SendAfter8Hours", resourceCulture);
            }
        }
        
        internal static string UserControlSendTime_SendNow {
            get {
                return ResourceManager.GetString("UserControlSendTime_SendNow", resourceCulture);
            }
        }
        
        internal static string UserControlSendTime_SendReserveDate {
            get {
                return ResourceManager.GetString("UserControlSendTime_SendReserveDate", resourceCulture);
            }
        }
    }
}
