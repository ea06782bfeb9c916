namespace ImportApp.Webservice_NorveTia {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Web.Services;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ULWebservice_MemSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Model))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseObj))]
    public partial class ULWebservice_Mem : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
#if WEBSERVICE_ASYNC
        private System.Threading.SendOrPostCallback addVideoTabModuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback addMapTabModuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDetailsForGraveByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getContentCountByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTabModulesByTabIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteTabModuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTabModuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTabModuleByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getObituariesByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getObituaryTypeByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLicenceHolderByDomainForMemOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAnimationsByLicenceHolderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addVirtualGiftOperationCompleted;
        
        private System.Threading.SendOrPostCallback addVirtualGiftForWallOperationCompleted;
        
        private System.Threading.SendOrPostCallback addVirtualGiftAsObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteVirtualGiftOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVirtualGiftByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateVirtualGiftOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVirtualGiftsBySiteOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVirtualGiftsBySiteForAdminOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastVirtualGiftByGraveOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVirtualGiftCountBySiteOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVirtualGiftsBySiteWithIntervallOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTemplateByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback editTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTemplatesByGroupIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTemplatesByLicenceHolderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback changeDefaultTemplateToNewTemplateIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHeadersByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addHeaderImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateHeaderImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback addHeaderToGraveOperationCompleted;
        
        private System.Threading.SendOrPostCallback addHeaderToGraveWithImagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSystemHeadersByLHIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addCitationOperationCompleted;
        
        private System.Threading.SendOrPostCallback addCitationCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCitationsByCategoryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCitationCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendEditorInvitationForExistingUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendEditorInvitationOperationCompleted;
        
        private System.Threading.SendOrPostCallback acceptPrivateGraveAccessRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendPrivateGraveInvitationOperationCompleted;
        
        private System.Threading.SendOrPostCallback acceptEditorAccessRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendRequestAccessMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendReportAbuseMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendPersonalMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendNotificationToUserThatGraveIsVisibleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSubSiteTypesBySiteTypeIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getArticleByBreedIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllTopBreedsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGiftTableByLHIDAndGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addGiftTableByLHIDAndGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addGiftTableEntryByGiftTableIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateGiftTableByObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateGiftTableEntryByObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteGiftTableEntryByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTrackersByLHIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTranslationsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTranslationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTranslationWithSiteTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTranslationByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTranslationsByValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTranslationsByKeyContainsTextOperationCompleted;
        
        private System.Threading.SendOrPostCallback addTranslationOperationCompleted;
        
        private System.Threading.SendOrPostCallback addTranslationWithSiteTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTranslationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getThemeSiteMenuItemsByLHIDAndThemesiteVersionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getThemeSiteLicenceHolderAppsByLHIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getThemeSiteOwningAppsByThemeSiteIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getThemeSiteLicenceHolderWidgetsByLHIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getThemeSiteOwningWidgetsByThemeSiteIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSettingByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllInvisibleObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllInvisibleObjectsWithGravesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessItemByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBusinessItemByLhIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCssElementPropertiesByLinceneHolderIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback addCssElementPropertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGraveByRegionalGraveIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProminentGravesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGlobalProminentGravesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGlobalProminentGravesCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback addGraveReportWithParamsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateGraveOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateGraveWithoutCreationDateDefaultOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCommercialAdsToMenuByMenuIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCommercialAdByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addPhotoAlbumOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPhotoByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPhotosByAlbumIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAlbumPhotosWithAmountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCondolenceByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMemoryByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addAudioByGraveOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCommentsByEntryIDAndTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCommentByOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGraveHistoryWithIntervalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGraveHistoryByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGraveHistoryCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHeaderByIDWithImagesOperationCompleted;
        
        private System.Threading.SendOrPostCallback CloneAllContentsFromGraveByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcceptAllChangesOfGraveOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteBenefitsGraveByOriginalGraveOperationCompleted;
        
        private System.Threading.SendOrPostCallback TestMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback log4netLogMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateGraveOperationCompleted;
        
        private System.Threading.SendOrPostCallback addHitToGraveOperationCompleted;
        
        private System.Threading.SendOrPostCallback setShowIntroOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCorrespondingAnnouncesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGraveByDomainNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesofLastIssueFineSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback addVideoByGraveOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddVideoByBusinessItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGraveByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addEditorAccessRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteEditorAccessRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPrivateGraveAccessRequestsByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addPrivateGraveAccessRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback deletePrivateGraveAccessRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEditorAccessRequestsByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addNewUserToGraveOperationCompleted;
        
        private System.Threading.SendOrPostCallback addUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUserReceiveNewslettersOperationCompleted;
        
        private System.Threading.SendOrPostCallback graveLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback graveLoginSsoClientOperationCompleted;
        
        private System.Threading.SendOrPostCallback loginIDwithSSOTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback logoutIDwithSSOTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback logoutUserwithSSOTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserByIDwithGraveOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEditorsByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFriendsByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addGraveFriendOperationCompleted;
        
        private System.Threading.SendOrPostCallback addGraveFriendAsObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteGraveFriendOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateGraveFriendLastVisitOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFamilyAndFriendsByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFriendsByGraveIDWithoutEditorsOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateGraveFriendOperationCompleted;
        
        private System.Threading.SendOrPostCallback addGraveEditorAsObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback addGraveEditorOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteEditorOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateUserRelationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRelationTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllPhotoEffectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback addPhotoAlbumAsObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback deletePhotoAlbumOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteVideoOperationCompleted;
        
        private System.Threading.SendOrPostCallback updatePhotoAlbumOperationCompleted;
        
        private System.Threading.SendOrPostCallback updatePhotoAlbumAsObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPhotoAlbumByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPhotoAlbumsByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPhotoAlbumsByUserIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVideosByUserIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAudiosByUserIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPhotoAlbumsByGraveWithoutPhotosOperationCompleted;
        
        private System.Threading.SendOrPostCallback addPhotoOperationCompleted;
        
        private System.Threading.SendOrPostCallback addPhotoAsObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback updatePhotoOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateCommentOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteCommentOperationCompleted;
        
        private System.Threading.SendOrPostCallback deletePhotoOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteAudioOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateAudioOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAudiosByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVideosByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVideosByBusinessItemIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteVideoOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateVideoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVideoByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendAnonymousInvitationOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendInvitationOperationCompleted;
        
        private System.Threading.SendOrPostCallback loggingOperationCompleted;
        
        private System.Threading.SendOrPostCallback loggingFlexOperationCompleted;
        
        private System.Threading.SendOrPostCallback errorLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback errorLogFlexOperationCompleted;
        
        private System.Threading.SendOrPostCallback addMemoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback addMemoryWithUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback addMemoryAsObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteMemoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateMemoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback addMemoryWithoutUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMemoryCountByGraveOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMemoriesByGraveWithIntervallOperationCompleted;
        
        private System.Threading.SendOrPostCallback addTimeLineItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback addTimeLineItemAsObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTimeLineItemCountByGraveOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTimeLineItemsByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTimelineItemsByGraveIDWithIntervallOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTimelineItemsByGraveAndOrderIDWithIntervallOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteTimelineItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTimeLineTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTimeLineItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTimeLineItemByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback moveUpTimeLineItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback moveDownTimeLineItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLinkGroupsByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addLinkGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback addLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteLinkGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateLinkGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateLinkOperationCompleted;
        
        private System.Threading.SendOrPostCallback verifyCondolenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateCondolenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback addCondolenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback addCondolenceAsObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback addCondolenceWithoutUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteCondolenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCondolenceCountByGraveOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCondolencesByGraveWithIntervallOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCondolencesByGraveIdForCmsOperationCompleted;
        
        private System.Threading.SendOrPostCallback addIntroFilmOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSystemIntroFilmsByLicenceholderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIntroFilmByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIntroSetupDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateIntroOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIntroByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addIntroOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBGMusicByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSystemBGMusicByLHIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addBGMusicOperationCompleted;
        
        private System.Threading.SendOrPostCallback addBGMusicAsObjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback addTabItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteTabItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTabItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTabItemsByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addTabModuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback addTextTabModuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback addPictureTabModuleOperationCompleted;
#endif
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public ULWebservice_Mem() {
            this.Url = global::ImportApp.Properties.Settings.Default.ImportApp_Webservice_NorveTia_ULWebservice_Mem;
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
#if WEBSERVICE_ASYNC
        public event addVideoTabModuleCompletedEventHandler addVideoTabModuleCompleted;
        
        public event addMapTabModuleCompletedEventHandler addMapTabModuleCompleted;
        
        public event getDetailsForGraveByIDCompletedEventHandler getDetailsForGraveByIDCompleted;
        
        public event getContentCountByGraveIDCompletedEventHandler getContentCountByGraveIDCompleted;
        
        public event getTabModulesByTabIDCompletedEventHandler getTabModulesByTabIDCompleted;
        
        public event deleteTabModuleCompletedEventHandler deleteTabModuleCompleted;
        
        public event updateTabModuleCompletedEventHandler updateTabModuleCompleted;
        
        public event getTabModuleByIDCompletedEventHandler getTabModuleByIDCompleted;
        
        public event getObituariesByGraveIDCompletedEventHandler getObituariesByGraveIDCompleted;
        
        public event getObituaryTypeByIDCompletedEventHandler getObituaryTypeByIDCompleted;
        
        public event getLicenceHolderByDomainForMemCompletedEventHandler getLicenceHolderByDomainForMemCompleted;
        
        public event getAnimationsByLicenceHolderIDCompletedEventHandler getAnimationsByLicenceHolderIDCompleted;
        
        public event addVirtualGiftCompletedEventHandler addVirtualGiftCompleted;
        
        public event addVirtualGiftForWallCompletedEventHandler addVirtualGiftForWallCompleted;
        
        public event addVirtualGiftAsObjCompletedEventHandler addVirtualGiftAsObjCompleted;
        
        public event deleteVirtualGiftCompletedEventHandler deleteVirtualGiftCompleted;
        
        public event getVirtualGiftByIDCompletedEventHandler getVirtualGiftByIDCompleted;
        
        public event updateVirtualGiftCompletedEventHandler updateVirtualGiftCompleted;
        
        public event getVirtualGiftsBySiteCompletedEventHandler getVirtualGiftsBySiteCompleted;
        
        public event GetVirtualGiftsBySiteForAdminCompletedEventHandler GetVirtualGiftsBySiteForAdminCompleted;
        
        public event GetLastVirtualGiftByGraveCompletedEventHandler GetLastVirtualGiftByGraveCompleted;
        
        public event getVirtualGiftCountBySiteCompletedEventHandler getVirtualGiftCountBySiteCompleted;
        
        public event getVirtualGiftsBySiteWithIntervallCompletedEventHandler getVirtualGiftsBySiteWithIntervallCompleted;
        
        public event getTemplateByIDCompletedEventHandler getTemplateByIDCompleted;
        
        public event editTemplateCompletedEventHandler editTemplateCompleted;
        
        public event getTemplatesByGroupIDCompletedEventHandler getTemplatesByGroupIDCompleted;
        
        public event getTemplatesByLicenceHolderIDCompletedEventHandler getTemplatesByLicenceHolderIDCompleted;
        
        public event changeDefaultTemplateToNewTemplateIdCompletedEventHandler changeDefaultTemplateToNewTemplateIdCompleted;
        
        public event getHeadersByGraveIDCompletedEventHandler getHeadersByGraveIDCompleted;
        
        public event addHeaderImageCompletedEventHandler addHeaderImageCompleted;
        
        public event updateHeaderImageCompletedEventHandler updateHeaderImageCompleted;
        
        public event addHeaderToGraveCompletedEventHandler addHeaderToGraveCompleted;
        
        public event addHeaderToGraveWithImagesCompletedEventHandler addHeaderToGraveWithImagesCompleted;
        
        public event getSystemHeadersByLHIDCompletedEventHandler getSystemHeadersByLHIDCompleted;
        
        public event addCitationCompletedEventHandler addCitationCompleted;
        
        public event addCitationCategoryCompletedEventHandler addCitationCategoryCompleted;
        
        public event getCitationsByCategoryIDCompletedEventHandler getCitationsByCategoryIDCompleted;
        
        public event getCitationCategoriesCompletedEventHandler getCitationCategoriesCompleted;
        
        public event sendEditorInvitationForExistingUserCompletedEventHandler sendEditorInvitationForExistingUserCompleted;
        
        public event sendEditorInvitationCompletedEventHandler sendEditorInvitationCompleted;
        
        public event acceptPrivateGraveAccessRequestCompletedEventHandler acceptPrivateGraveAccessRequestCompleted;
        
        public event sendPrivateGraveInvitationCompletedEventHandler sendPrivateGraveInvitationCompleted;
        
        public event acceptEditorAccessRequestCompletedEventHandler acceptEditorAccessRequestCompleted;
        
        public event sendRequestAccessMailCompletedEventHandler sendRequestAccessMailCompleted;
        
        public event sendReportAbuseMailCompletedEventHandler sendReportAbuseMailCompleted;
        
        public event sendPersonalMessageCompletedEventHandler sendPersonalMessageCompleted;
        
        public event SendNotificationToUserThatGraveIsVisibleCompletedEventHandler SendNotificationToUserThatGraveIsVisibleCompleted;
        
        public event getSubSiteTypesBySiteTypeIDCompletedEventHandler getSubSiteTypesBySiteTypeIDCompleted;
        
        public event getArticleByBreedIDCompletedEventHandler getArticleByBreedIDCompleted;
        
        public event getAllTopBreedsCompletedEventHandler getAllTopBreedsCompleted;
        
        public event getGiftTableByLHIDAndGraveIDCompletedEventHandler getGiftTableByLHIDAndGraveIDCompleted;
        
        public event addGiftTableByLHIDAndGraveIDCompletedEventHandler addGiftTableByLHIDAndGraveIDCompleted;
        
        public event addGiftTableEntryByGiftTableIDCompletedEventHandler addGiftTableEntryByGiftTableIDCompleted;
        
        public event updateGiftTableByObjCompletedEventHandler updateGiftTableByObjCompleted;
        
        public event updateGiftTableEntryByObjCompletedEventHandler updateGiftTableEntryByObjCompleted;
        
        public event deleteGiftTableEntryByIDCompletedEventHandler deleteGiftTableEntryByIDCompleted;
        
        public event getTrackersByLHIDCompletedEventHandler getTrackersByLHIDCompleted;
        
        public event getTranslationsCompletedEventHandler getTranslationsCompleted;
        
        public event getTranslationCompletedEventHandler getTranslationCompleted;
        
        public event getTranslationWithSiteTypeCompletedEventHandler getTranslationWithSiteTypeCompleted;
        
        public event getTranslationByIDCompletedEventHandler getTranslationByIDCompleted;
        
        public event getTranslationsByValueCompletedEventHandler getTranslationsByValueCompleted;
        
        public event getTranslationsByKeyContainsTextCompletedEventHandler getTranslationsByKeyContainsTextCompleted;
        
        public event addTranslationCompletedEventHandler addTranslationCompleted;
        
        public event addTranslationWithSiteTypeCompletedEventHandler addTranslationWithSiteTypeCompleted;
        
        public event updateTranslationCompletedEventHandler updateTranslationCompleted;
        
        public event getThemeSiteMenuItemsByLHIDAndThemesiteVersionCompletedEventHandler getThemeSiteMenuItemsByLHIDAndThemesiteVersionCompleted;
        
        public event getThemeSiteLicenceHolderAppsByLHIDCompletedEventHandler getThemeSiteLicenceHolderAppsByLHIDCompleted;
        
        public event getThemeSiteOwningAppsByThemeSiteIDCompletedEventHandler getThemeSiteOwningAppsByThemeSiteIDCompleted;
        
        public event getThemeSiteLicenceHolderWidgetsByLHIDCompletedEventHandler getThemeSiteLicenceHolderWidgetsByLHIDCompleted;
        
        public event getThemeSiteOwningWidgetsByThemeSiteIDCompletedEventHandler getThemeSiteOwningWidgetsByThemeSiteIDCompleted;
        
        public event GetSettingByKeyCompletedEventHandler GetSettingByKeyCompleted;
        
        public event getAllInvisibleObjectsCompletedEventHandler getAllInvisibleObjectsCompleted;
        
        public event getAllInvisibleObjectsWithGravesCompletedEventHandler getAllInvisibleObjectsWithGravesCompleted;
        
        public event getBusinessItemByIDCompletedEventHandler getBusinessItemByIDCompleted;
        
        public event GetBusinessItemByLhIdCompletedEventHandler GetBusinessItemByLhIdCompleted;
        
        public event getCssElementPropertiesByLinceneHolderIdCompletedEventHandler getCssElementPropertiesByLinceneHolderIdCompleted;
        
        public event addCssElementPropertiesCompletedEventHandler addCssElementPropertiesCompleted;
        
        public event GetGraveByRegionalGraveIdCompletedEventHandler GetGraveByRegionalGraveIdCompleted;
        
        public event getProminentGravesCompletedEventHandler getProminentGravesCompleted;
        
        public event getGlobalProminentGravesCompletedEventHandler getGlobalProminentGravesCompleted;
        
        public event getGlobalProminentGravesCountCompletedEventHandler getGlobalProminentGravesCountCompleted;
        
        public event addGraveReportWithParamsCompletedEventHandler addGraveReportWithParamsCompleted;
        
        public event CreateGraveCompletedEventHandler CreateGraveCompleted;
        
        public event CreateGraveWithoutCreationDateDefaultCompletedEventHandler CreateGraveWithoutCreationDateDefaultCompleted;
        
        public event getCommercialAdsToMenuByMenuIDCompletedEventHandler getCommercialAdsToMenuByMenuIDCompleted;
        
        public event getCommercialAdByIDCompletedEventHandler getCommercialAdByIDCompleted;
        
        public event addPhotoAlbumCompletedEventHandler addPhotoAlbumCompleted;
        
        public event getPhotoByIDCompletedEventHandler getPhotoByIDCompleted;
        
        public event getPhotosByAlbumIdCompletedEventHandler getPhotosByAlbumIdCompleted;
        
        public event GetAlbumPhotosWithAmountCompletedEventHandler GetAlbumPhotosWithAmountCompleted;
        
        public event getCondolenceByIDCompletedEventHandler getCondolenceByIDCompleted;
        
        public event getMemoryByIDCompletedEventHandler getMemoryByIDCompleted;
        
        public event addAudioByGraveCompletedEventHandler addAudioByGraveCompleted;
        
        public event GetCommentsByEntryIDAndTypeCompletedEventHandler GetCommentsByEntryIDAndTypeCompleted;
        
        public event AddCommentByCompletedEventHandler AddCommentByCompleted;
        
        public event GetGraveHistoryWithIntervalCompletedEventHandler GetGraveHistoryWithIntervalCompleted;
#endif
    }
}
