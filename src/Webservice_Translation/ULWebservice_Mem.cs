#pragma warning disable 1591

namespace ImportApp.Webservice_Translation {
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ULWebservice_MemSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Model))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseObj))]
    public partial class ULWebservice_Mem : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
#if WEBSERVICE_ASYNC
        private System.Threading.SendOrPostCallback getLicenceHolderByDomainForMemOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAnimationsByLicenceHolderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addVirtualGiftOperationCompleted;
        
        private System.Threading.SendOrPostCallback addVirtualGiftForWallOperationCompleted;
        
        private System.Threading.SendOrPostCallback addVirtualGiftAsObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteVirtualGiftOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVirtualGiftByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateVirtualGiftOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVirtualGiftsBySiteOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVirtualGiftCountBySiteOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVirtualGiftsBySiteWithIntervallOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTemplateByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTemplatesByGroupIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTemplatesByLicenceHolderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHeadersByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addHeaderImageOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback getTranslationByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTranslationsByValueOperationCompleted;
        
        private System.Threading.SendOrPostCallback addTranslationOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTranslationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getThemeSiteMenuItemsByLHIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getThemeSiteLicenceHolderAppsByLHIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getThemeSiteOwningAppsByThemeSiteIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getThemeSiteLicenceHolderWidgetsByLHIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getThemeSiteOwningWidgetsByThemeSiteIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSettingByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllInvisibleObjectsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessItemByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback log4netLogMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateGraveOperationCompleted;
        
        private System.Threading.SendOrPostCallback addHitToGraveOperationCompleted;
        
        private System.Threading.SendOrPostCallback setShowIntroOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCorrespondingAnnouncesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGraveByDomainNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesofLastIssueFineSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback addVideoByGraveOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback updatePhotoAlbumOperationCompleted;
        
        private System.Threading.SendOrPostCallback updatePhotoAlbumAsObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPhotoAlbumByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPhotoAlbumsByGraveIDOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback addIntroFilmOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSystemIntroFilmsByLicenceholderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIntroFilmByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIntroSetupDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateIntroOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIntroByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addIntroOperationCompleted;
        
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
        
        private System.Threading.SendOrPostCallback addVideoTabModuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback addMapTabModuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getDetailsForGraveByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getContentCountByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTabModulesByTabIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteTabModuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTabModuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTabModuleByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getObituariesByGraveIDOperationCompleted;
#endif
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public ULWebservice_Mem() {
            this.Url = global::ImportApp.Properties.Settings.Default.ImportApp_Webservice_Translation_ULWebservice_Mem;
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
        public event getLicenceHolderByDomainForMemCompletedEventHandler getLicenceHolderByDomainForMemCompleted;

        public event getAnimationsByLicenceHolderIDCompletedEventHandler getAnimationsByLicenceHolderIDCompleted;

        public event addVirtualGiftCompletedEventHandler addVirtualGiftCompleted;

        public event addVirtualGiftForWallCompletedEventHandler addVirtualGiftForWallCompleted;

        public event addVirtualGiftAsObjCompletedEventHandler addVirtualGiftAsObjCompleted;

        public event deleteVirtualGiftCompletedEventHandler deleteVirtualGiftCompleted;

        public event getVirtualGiftByIDCompletedEventHandler getVirtualGiftByIDCompleted;

        public event updateVirtualGiftCompletedEventHandler updateVirtualGiftCompleted;

        public event getVirtualGiftsBySiteCompletedEventHandler getVirtualGiftsBySiteCompleted;

        public event getVirtualGiftCountBySiteCompletedEventHandler getVirtualGiftCountBySiteCompleted;

        public event getVirtualGiftsBySiteWithIntervallCompletedEventHandler getVirtualGiftsBySiteWithIntervallCompleted;

        public event getTemplateByIDCompletedEventHandler getTemplateByIDCompleted;

        public event getTemplatesByGroupIDCompletedEventHandler getTemplatesByGroupIDCompleted;

        public event getTemplatesByLicenceHolderIDCompletedEventHandler getTemplatesByLicenceHolderIDCompleted;

        public event getHeadersByGraveIDCompletedEventHandler getHeadersByGraveIDCompleted;

        public event addHeaderImageCompletedEventHandler addHeaderImageCompleted;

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

        public event getTranslationByIDCompletedEventHandler getTranslationByIDCompleted;

        public event getTranslationsByValueCompletedEventHandler getTranslationsByValueCompleted;

        public event addTranslationCompletedEventHandler addTranslationCompleted;

        public event updateTranslationCompletedEventHandler updateTranslationCompleted;

        public event getThemeSiteMenuItemsByLHIDCompletedEventHandler getThemeSiteMenuItemsByLHIDCompleted;

        public event getThemeSiteLicenceHolderAppsByLHIDCompletedEventHandler getThemeSiteLicenceHolderAppsByLHIDCompleted;

        public event getThemeSiteOwningAppsByThemeSiteIDCompletedEventHandler getThemeSiteOwningAppsByThemeSiteIDCompleted;

        public event getThemeSiteLicenceHolderWidgetsByLHIDCompletedEventHandler getThemeSiteLicenceHolderWidgetsByLHIDCompleted;

        public event getThemeSiteOwningWidgetsByThemeSiteIDCompletedEventHandler getThemeSiteOwningWidgetsByThemeSiteIDCompleted;

        public event GetSettingByKeyCompletedEventHandler GetSettingByKeyCompleted;

        public event getAllInvisibleObjectsCompletedEventHandler getAllInvisibleObjectsCompleted;

        public event getBusinessItemByIDCompletedEventHandler getBusinessItemByIDCompleted;

        public event log4netLogMessageCompletedEventHandler log4netLogMessageCompleted;

        public event updateGraveCompletedEventHandler updateGraveCompleted;

        public event addHitToGraveCompletedEventHandler addHitToGraveCompleted;

        public event setShowIntroCompletedEventHandler setShowIntroCompleted;

        public event getCorrespondingAnnouncesCompletedEventHandler getCorrespondingAnnouncesCompleted;

        public event getGraveByDomainNameCompletedEventHandler getGraveByDomainNameCompleted;

        public event getGravesofLastIssueFineSearchCompletedEventHandler getGravesofLastIssueFineSearchCompleted;

        public event addVideoByGraveCompletedEventHandler addVideoByGraveCompleted;

        public event getGraveByIDCompletedEventHandler getGraveByIDCompleted;

        public event addEditorAccessRequestCompletedEventHandler addEditorAccessRequestCompleted;

        public event deleteEditorAccessRequestCompletedEventHandler deleteEditorAccessRequestCompleted;

        public event getPrivateGraveAccessRequestsByGraveIDCompletedEventHandler getPrivateGraveAccessRequestsByGraveIDCompleted;

        public event addPrivateGraveAccessRequestCompletedEventHandler addPrivateGraveAccessRequestCompleted;

        public event deletePrivateGraveAccessRequestCompletedEventHandler deletePrivateGraveAccessRequestCompleted;

        public event getEditorAccessRequestsByGraveIDCompletedEventHandler getEditorAccessRequestsByGraveIDCompleted;

        public event addNewUserToGraveCompletedEventHandler addNewUserToGraveCompleted;

        public event addUserCompletedEventHandler addUserCompleted;

        public event setUserReceiveNewslettersCompletedEventHandler setUserReceiveNewslettersCompleted;

        public event graveLoginCompletedEventHandler graveLoginCompleted;

        public event graveLoginSsoClientCompletedEventHandler graveLoginSsoClientCompleted;

        public event loginIDwithSSOTokenCompletedEventHandler loginIDwithSSOTokenCompleted;

        public event logoutIDwithSSOTokenCompletedEventHandler logoutIDwithSSOTokenCompleted;

        public event logoutUserwithSSOTokenCompletedEventHandler logoutUserwithSSOTokenCompleted;

        public event getUserByIDCompletedEventHandler getUserByIDCompleted;

        public event getUserByIDwithGraveCompletedEventHandler getUserByIDwithGraveCompleted;

        public event updateUserCompletedEventHandler updateUserCompleted;

        public event getEditorsByGraveIDCompletedEventHandler getEditorsByGraveIDCompleted;

        public event getFriendsByGraveIDCompletedEventHandler getFriendsByGraveIDCompleted;

        public event addGraveFriendCompletedEventHandler addGraveFriendCompleted;

        public event addGraveFriendAsObjCompletedEventHandler addGraveFriendAsObjCompleted;

        public event deleteGraveFriendCompletedEventHandler deleteGraveFriendCompleted;

        public event updateGraveFriendLastVisitCompletedEventHandler updateGraveFriendLastVisitCompleted;

        public event getFamilyAndFriendsByGraveIDCompletedEventHandler getFamilyAndFriendsByGraveIDCompleted;

        public event getFriendsByGraveIDWithoutEditorsCompletedEventHandler getFriendsByGraveIDWithoutEditorsCompleted;

        public event updateGraveFriendCompletedEventHandler updateGraveFriendCompleted;

        public event addGraveEditorAsObjCompletedEventHandler addGraveEditorAsObjCompleted;

        public event addGraveEditorCompletedEventHandler addGraveEditorCompleted;

        public event deleteEditorCompletedEventHandler deleteEditorCompleted;

        public event updateUserRelationCompletedEventHandler updateUserRelationCompleted;

        public event getRelationTypesCompletedEventHandler getRelationTypesCompleted;

        public event getAllPhotoEffectsCompletedEventHandler getAllPhotoEffectsCompleted;

        public event addPhotoAlbumAsObjCompletedEventHandler addPhotoAlbumAsObjCompleted;

        public event deletePhotoAlbumCompletedEventHandler deletePhotoAlbumCompleted;

        public event updatePhotoAlbumCompletedEventHandler updatePhotoAlbumCompleted;

        public event updatePhotoAlbumAsObjCompletedEventHandler updatePhotoAlbumAsObjCompleted;

        public event getPhotoAlbumByIDCompletedEventHandler getPhotoAlbumByIDCompleted;

        public event getPhotoAlbumsByGraveIDCompletedEventHandler getPhotoAlbumsByGraveIDCompleted;

        public event GetPhotoAlbumsByGraveWithoutPhotosCompletedEventHandler GetPhotoAlbumsByGraveWithoutPhotosCompleted;

        public event addPhotoCompletedEventHandler addPhotoCompleted;

        public event addPhotoAsObjCompletedEventHandler addPhotoAsObjCompleted;

        public event updatePhotoCompletedEventHandler updatePhotoCompleted;

        public event updateCommentCompletedEventHandler updateCommentCompleted;

        public event deleteCommentCompletedEventHandler deleteCommentCompleted;

        public event deletePhotoCompletedEventHandler deletePhotoCompleted;

        public event deleteAudioCompletedEventHandler deleteAudioCompleted;

        public event updateAudioCompletedEventHandler updateAudioCompleted;

        public event getAudiosByGraveIDCompletedEventHandler getAudiosByGraveIDCompleted;

        public event getVideosByGraveIDCompletedEventHandler getVideosByGraveIDCompleted;

        public event deleteVideoCompletedEventHandler deleteVideoCompleted;

        public event updateVideoCompletedEventHandler updateVideoCompleted;

        public event getVideoByIDCompletedEventHandler getVideoByIDCompleted;

        public event sendAnonymousInvitationCompletedEventHandler sendAnonymousInvitationCompleted;

        public event sendInvitationCompletedEventHandler sendInvitationCompleted;

        public event loggingCompletedEventHandler loggingCompleted;

        public event loggingFlexCompletedEventHandler loggingFlexCompleted;

        public event errorLogCompletedEventHandler errorLogCompleted;

        public event errorLogFlexCompletedEventHandler errorLogFlexCompleted;

        public event addMemoryCompletedEventHandler addMemoryCompleted;

        public event addMemoryWithUserCompletedEventHandler addMemoryWithUserCompleted;

        public event addMemoryAsObjCompletedEventHandler addMemoryAsObjCompleted;

        public event deleteMemoryCompletedEventHandler deleteMemoryCompleted;

        public event updateMemoryCompletedEventHandler updateMemoryCompleted;

        public event addMemoryWithoutUserCompletedEventHandler addMemoryWithoutUserCompleted;

        public event getMemoryCountByGraveCompletedEventHandler getMemoryCountByGraveCompleted;

        public event getMemoriesByGraveWithIntervallCompletedEventHandler getMemoriesByGraveWithIntervallCompleted;

        public event addTimeLineItemCompletedEventHandler addTimeLineItemCompleted;

        public event addTimeLineItemAsObjCompletedEventHandler addTimeLineItemAsObjCompleted;

        public event getTimeLineItemCountByGraveCompletedEventHandler getTimeLineItemCountByGraveCompleted;

        public event getTimeLineItemsByGraveIDCompletedEventHandler getTimeLineItemsByGraveIDCompleted;

        public event getTimelineItemsByGraveIDWithIntervallCompletedEventHandler getTimelineItemsByGraveIDWithIntervallCompleted;

        public event getTimelineItemsByGraveAndOrderIDWithIntervallCompletedEventHandler getTimelineItemsByGraveAndOrderIDWithIntervallCompleted;

        public event deleteTimelineItemCompletedEventHandler deleteTimelineItemCompleted;

        public event getTimeLineTypesCompletedEventHandler getTimeLineTypesCompleted;

        public event updateTimeLineItemCompletedEventHandler updateTimeLineItemCompleted;

        public event getTimeLineItemByIDCompletedEventHandler getTimeLineItemByIDCompleted;

        public event moveUpTimeLineItemCompletedEventHandler moveUpTimeLineItemCompleted;

        public event moveDownTimeLineItemCompletedEventHandler moveDownTimeLineItemCompleted;

        public event getLinkGroupsByGraveIDCompletedEventHandler getLinkGroupsByGraveIDCompleted;

        public event addLinkGroupCompletedEventHandler addLinkGroupCompleted;

        public event addLinkCompletedEventHandler addLinkCompleted;

        public event deleteLinkGroupCompletedEventHandler deleteLinkGroupCompleted;

        public event deleteLinkCompletedEventHandler deleteLinkCompleted;

        public event updateLinkGroupCompletedEventHandler updateLinkGroupCompleted;

        public event updateLinkCompletedEventHandler updateLinkCompleted;

        public event verifyCondolenceCompletedEventHandler verifyCondolenceCompleted;

        public event updateCondolenceCompletedEventHandler updateCondolenceCompleted;

        public event addCondolenceCompletedEventHandler addCondolenceCompleted;
#endif
    }
}

#pragma warning restore 1591
