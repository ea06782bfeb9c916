namespace ImportApp.Webservice_IF_Portal {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.4161.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ULWebservice_PortalSoap", Namespace="http://tempuri.org/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Model))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ResponseObj))]
    public partial class ULWebservice_Portal : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
#if WEBSERVICE_ASYNC
        private System.Threading.SendOrPostCallback GetBusinessItemsByArticleIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckBlackWordsFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddRedirectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStandardBusinessItemQuestionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateQuestionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContestByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContestsPaginatedByLicenceholderIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContestPrizesPaginatedByLicenceholderIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContestEntriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContestWinnersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContestEntriesPaginatedByContestIdCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpvoteContestEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback SubmitContestEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetContestEntryByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback EditContestEntryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGravesByCemetaryIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGravesByCemetaryIdCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFeatureObituaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFeatureObituaryByDomainOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFeatureObituaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveFeatureObituaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateFeatureObituaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFeatureObituariesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFeatureObituariesCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTrackerTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTrackerTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTrackerTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveTrackerTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTrackerTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTrackerZoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTrackerZonesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTrackerZoneByEnumKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTrackerZoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveTrackerZoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTrackerZoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTrackerScriptOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddTrackerScriptOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveTrackerScriptOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateTrackerScriptOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetActiveTrackerScriptsByLicenceHolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTrackerScriptsByLicenceHolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetActiveTrackerScriptsByZoneOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetActiveTrackerScriptsByMenuIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback LoginFailureLimitExceededOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogUserLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserWithCredentialsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticleCategoryByLhIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticleCategoryByPortalPageRouteIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticleCategoryByRewriteNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticleToCategoryByRewriteNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticleToCategoryByArticleIdAndCategoryIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticlesByRouteIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticlesByRouteIdCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticlesFlaggedByUserByUserIdAndArticleIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticleToCategoryByArticleIdAndCategoryIdCounterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticlesFlaggedByUserByUserIdAndArticleIdCounterOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddArticleFlaggedByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveArticleFlaggedByUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddArticleToCategoryByArticleIdAndCategoryIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveArticleToCategoryByArticleIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticleCategoryByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddArticleCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteArticleCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateArticleCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFuneralCalendarGravesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFuneralCalendarGravesCounterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFuneralCalendarGravesWithBookingUnitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFuneralCalendarGravesWithBookingUnitsCounterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFcCemeteryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFcCemeteryOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveFcCemeteryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateFcCemeteryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFcCemeteriesByLicenceHolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFcTemplatesByLicenceHolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFcTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFcTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveFcTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateFcTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFcBookingUnitsByLicenceHolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFcBookingUnitOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFcBookingUnitOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveFcBookingUnitOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateFcBookingUnitOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFcExportsByLicenceHolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFcExportsForCronjobOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFcExportOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFcExportOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveFcExportOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateFcExportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFcFuneralTablesByLicenceHolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFcFuneralTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFcFuneralTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveFcFuneralTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateFcFuneralTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFcBookingUnitsByFcFuneralTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateFcBookingUnitsForFcFuneralTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFcCemeteriesForExportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFcGravesForExportOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortalPageByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortalBlockByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLicenceHolderStandardBlockByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortalBlockPageByResourceActionWithoutBlocksOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortalPageRoutesByLicenceHolderIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddArticleHitOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticlesByMostHitsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllLicenceHolderArticlesBySearchTermOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllLicenceHolderArticlesBySearchTermCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNewestArticlesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetArticleByRewriteNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortalBlockRegisterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortalBlockRegisteryByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePortalBlocksOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortalLinkGroupByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPortalPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPortalPageRouteOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPortalPageRouteParameterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortalPageRouteByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPortalPageRouteParameterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBasketByUserIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubSystemByIdentifierOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSubSystemStepByRewriteNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddOrUpdateBasketOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRedirectByAbsolutePathOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRedirectsByLicenceHolderIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHtmlBlockOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddHtmlBlockOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveHtmlBlockOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateHtmlBlockOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetHtmlBlocksByLicenceHolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEmailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateSearchAgentRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback CreateOrUpdateSearchAgentRequestAsObjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSearchAgentByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSearchAgentByVerificationCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllValidSearchAgentByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteCmsEmailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendSearchAgentForLicenceHolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveSearchAgentOperationCompleted;
        
        private System.Threading.SendOrPostCallback LocationByLicenceHolderIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback LocationByLicenceHolderIdCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback LocationByLicenceHolderIdAndBusinessItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback LocationByLicenceHolderIdAndBusinessItemCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddArticleToBusinessItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveArticleToBusinessItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveArticleToBusinessItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLGuestlistTableItemsCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLGuestlistTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPLGuestlistTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemovePLGuestlistTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePLGuestlistTableOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSliderItemsByLicenceHolderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdminSliderItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSliderItemByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSliderItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveSliderItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSliderItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGalleriesByLicenceHolderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGalleryByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGalleryByRewriteNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGalleryByRewriteNameAndLhIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddGalleryOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveGalleryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateGalleryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdminGalleriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGalleryItemsByGalleryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGalleryItemsByRewriteNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGalleryItemsByRewriteNameAndLhIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGalleryItemByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddGalleryItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveGalleryItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateGalleryItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdminGalleryItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetADUserByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetADUserByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetADUsersByLicenceHolderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddADUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveADUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateADUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetADRolesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdBusinessItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdBusinessItemsCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBranchenbuchItemToCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBranchenbuchItemToCategoryCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdUserCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdMenuItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdMenuItemsCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdArticleOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdArticleCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdCommercialAdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdCommercialAdsCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdCommercialAdsToMenuOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdCommercialAdsToMenuCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFeatureByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFeaturesByLicenceHolderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFeatureOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveFeatureOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateFeatureOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSettingByKeyOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSettingByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSettingsByLicenceHolderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSettingOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveSettingOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateSettingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdminSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetSettingsForCMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback SaveMailTransferObjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQuestionaryByTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQuestionByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQuestionsByQuestionaryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQuestionsByQuestionParentIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetQuestionsByQuestionParentandQuestionaryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserQuestionaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserAnswersOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserQuestionaryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserTaskAreaOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserAnswersOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTasksAreaByQuestionaryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserTasksAreaByIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskCoverByTasksAreaIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskCoverByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetResolvedTaskByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskIDByOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTasksByPatternQuestionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTasksByTaskCoverIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTasksResolvedByUserTaskAreaIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTasksResolvedByIDsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTasksResolvedByResolvedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTaskLinksByTaskIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback saveTaskNotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTaskNotesOperationCompleted;
        
        private System.Threading.SendOrPostCallback isCompletedSaveOperationCompleted;
        
        private System.Threading.SendOrPostCallback isCompletedUpdateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetActiveFotowettbewerbOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFotoWettbewerbByRewriteNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFWParticipantOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateFWParticipantOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFWParticipantByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFwParticipantByUserIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFWParticipantByCompettitionIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFWParticipantCountByCompettitionIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFWVotingCountByParticipantIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFWVotingCountByCompettitionIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllFWWinnersByLHIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckFWUserAlreadyParticipateOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckFWVoterEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFWVoterOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFWVoterByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerifyVoterOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateFWVoterOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateFwCompititionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFWVotingByParticipantIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFWVotingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFWVoterByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFWVotingByVoterIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFwSettingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetFWTranslationByCompettitionAndLicenceholderIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddFWTranslationByCompettitionAndLicenceholderIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAdminOrderNummbersByLicenceHolderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLastAddOrderNummberOperationCompleted;
        
        private System.Threading.SendOrPostCallback isOrderNumberOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddAdminOrderNummberOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteAdminOrderNummberOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateAdminOrderNummberOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddMailAlertOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMailAlertOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllMailAlertsByLHIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteMailAlertByHashOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateMailAlertByHashOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMailAlertsByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddMailAlertLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMailAlertLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckMailAlertLoginOutOfDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPetSitterByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPetSitterByOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeletePetSitterOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePetSitterByOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPetSittersByOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPetSittersCountByOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPetSittersByLatLngOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPetSittersByLatLngCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPetsByOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPetsCountByOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPetsByLatLngOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPetsByLatLngCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailSearchForPetsOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchForPetsOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchForPetsCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchForPetsCMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchForCMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchForPetsCountCMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailSearchForPetsCMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCommentOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveCommentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCommentsByEntryIDAndTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCommentsByEntryIDAndTypeForCMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCommentByOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddVerifiedCommentByOperationCompleted;
        
        private System.Threading.SendOrPostCallback verifyCommentOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddGoogleDeleteRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGoogleDeleteRequestsByPreProcessedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllGoogleDeleteRequestsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllGoogleDeletesByLhOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckAndDeleteTabmodulesFromServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteGoogleDeleteRequestOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateGoogleDeleteRequestToProcessedOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendReportAbuseMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendReportGeneralAbuseMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendPersonalMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllCitysForImportOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVideoByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNewestVideosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNewestAudiosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNewestPhotoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEventsByUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckListItemsByEventIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCheckListItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveCheckListItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateCheckListItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCheckListItemByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLPeopleByEventIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLCheckListCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLCheckListPlanningDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLCheckListItemsByCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLCheckListItemsByPersonOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLCheckListItemsWithoutPersonOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLCheckListItemsByTimeIntervallOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetEventByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetDemoEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLCheckListCategoryByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPLCheckListItemDoneByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLPeopleByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLPeopleTypeByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPeopleOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePeopleOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemovePeopleOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddEventPeopleOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveEventPeopleOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddChecklistPeopleOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveChecklistPeopleOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveAllChecklistPeopleByChecklistItemIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLChecklistPersonByItemIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChecklistItemsCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetChecklistItemsDoneCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddChecklistPresetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPitchByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPitchesByEventIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPitchOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemovePitchOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePitchOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPitchBusinessCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPitchBusinessCategoryByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPitchBusinessCriteriaByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPitchBusinessCriteriasByBusinessCategoryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPitchCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPitchCriteriasOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPitchCategoriesByPitchIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPitchCriteriasByCategoryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendPitchVerificationMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback PitchVerificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPitchByVerificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBudgetItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddBudgetItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveBudgetItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateBudgetItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLBudgetItemsByEventIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLBudgetItemsByCategoryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLBudgetCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLBudgetCategoryByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLBudgetTotalByCategoryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLBudgetTotalPaidByCategoryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLBudgetTotalOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLBudgetTotalPaidOperationCompleted;
        
        private System.Threading.SendOrPostCallback SetPLBudgetItemPaidByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddBudgetPresetOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLGuestlistGroupsByEventIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLGuestlistGuestsByGuestlistEventIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLGuestlistGuestsByGroupIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLGuestlistEscortGuestsByGuestIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLGuestlistGuestOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPLGuestlistGuestOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemovePLGuestlistGuestOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePLGuestlistGuestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLGuestlistGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddPLGuestlistGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemovePLGuestlistGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePLGuestlistGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLGuestlistItemsCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLGuestlistEventsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLGuestlistInvitationsByGuestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLGuestlistInvitationOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdatePLGuestlistInvitationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLGuestlistInvitationsCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLGuestlistCountInvitedByEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLGuestlistCountAcceptedByEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLGuestlistCountRefusedByEventOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLGuestlistTablesByEventIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPLGuestlistGuestsByTableIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessItemRatingByVerificationCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback addBusinessItemRatingOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteBusinessItemRatingOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateBusinessItemRatingOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessItemRatingsByBusinessItemIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBusinessItemRatingsByBusinessItemIdWithPagingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBusinessItemRatingsCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBusinessItemRatingOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBusinessItemStatisticsByBusinessItemIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogBusinessItemStatisticOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBusinessCategoryByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddBusinessCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteBusinessCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateBusinessCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessCategoryPropertyGroupsByBusinessCategoryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessCategoryPropertiesByPropertyGroupIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addBusinessCategoryPropertyGroupOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessItemPropertiesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessItemsByPropertyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessCategoryPropertyByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addBusinessCategoryPropertyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessCategoryPropertyGroupByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteBusinessItemPropertiesByBusinessItemIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addBusinessItemPropertyOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteBusinessItemPropertyOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateBusinessItemPropertyOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessItemsByZipCodeOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBusinessItemsCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBusinessItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllMixedPremiumBusinessItemsByLhIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMixedPremiumBusinessItemsByLhIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMixedPremiumBusinessItemsByCategoryIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBusinessItemsWithMatchingCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBusinessItemsWithMatchingOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessItemsByDistanceOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessItemsByUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessItemPhotosByBusinessItemIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBusinessItemPhotosByBusinessItemIdCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessItemPhotosByGalleryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessItemPhotosByBusinessCategoryIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessItemsByCityOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBBCategoriesByItemIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLocalHelpBusinessCategoriesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessItemsByCategoryForCMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllBusinessItemsForCMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteCategoryFromBBItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback addCategoryToBBItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback isBBItemInCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllBusinessItemsWithoutCategoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllVisibleBusinessItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback addNewsOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteNewsOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteRelativeOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteBurialOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllNewsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNewestNewsOperationCompleted;
        
        private System.Threading.SendOrPostCallback addArticleAsObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback addArticleOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateArticleOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteArticleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getArticleByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getArticleByTitleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getArticleByBreedIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllArticlesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVisibleArticlesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getArticlesByMenuIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getArticlesByMenuIDForCMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStartPageArticlesOperationCompleted;
        
        private System.Threading.SendOrPostCallback IncrementPageImpressionCounterOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMenuItemByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMenuItemByRewriteNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMenuItemByRegionIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMenuItemsToRegionByParentMenuIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetNeuestMenuItemsToRegionOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddMenuItemByRegionIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback RemoveMenuItemWithRegionOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckRewriteNameExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback addMenuItemAsObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback addMenuItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateMenuItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteMenuItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMenuItemsByParentIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMenuItemsByParentIDForCMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMenuItemsByParentRewriteNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllMenuItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getParentMenuItemsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLicenceHolderByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addLicenceHolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLicenceHolderByDomainOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLicenceHolderByMediaServerUrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllLicenceHoldersOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateLicenceHolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLicenceHolderChildrensOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLicenceHolderTrackerOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLicenceHolderTrackerByFilterOperationCompleted;
        
        private System.Threading.SendOrPostCallback addHeaderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSystemHeadersByLicenceHolderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHeaderByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addHeaderImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback addCitationAsObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVirtualGiftCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVirtualGiftsByLicenceHolderIDFineSearchCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVirtualGiftsByLicenceHolderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVirtualGiftsByLicenceHolderIDFineSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCommentsByLicenceHolderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTimelineItemsByLicenceHolderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addMemorialConfigurationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCommercialAdToMenuByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCommercialAdByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllCommercialAdsByLicenceHolderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateCommercialAdOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateCommercialAdToMenuOperationCompleted;
        
        private System.Threading.SendOrPostCallback addCommercialAdOperationCompleted;
        
        private System.Threading.SendOrPostCallback addCommercialAdToMenuOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteCommercialAdToMenuOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCommercialAdsToMenuByMenuIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCommercialAdsToMenuByCommercialAdIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCommercialAdsToMenuByMenuIDForCMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSubSiteTypeByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllTopBreedsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllBreedsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBreedByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addBreedOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateWebServiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAllPetSittersByOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPetSitterByUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetPetsByUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPaymentStatusByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendPaymentSuccessfullyMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendSuccessfulUpgradeSiteMailOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPaymentProductByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPaymentProductsOperationCompleted;
        
        private System.Threading.SendOrPostCallback addPaymentOrderOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPaymentOrderByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPaymentOrdersOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUserPaymentByUserIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddUserPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback UpdateUserPaymentModelByUserIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback addAudioByGraveOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteAudioOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateAudioOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBGMusicByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addBGMusicAsObjectOperationCompleted;
        
        private System.Threading.SendOrPostCallback addBGMusicOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSystemBGMusicByLHIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addVideoByGraveOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteVideoOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateVideoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLatestVideosByTopBreedOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVideoCountByLicenceHolderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPhotoAlbumByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPhotoAlbumByNameWithoutPhotosOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPhotoAlbumsByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback updatePhotoAlbumOperationCompleted;
        
        private System.Threading.SendOrPostCallback addPhotoAlbumOperationCompleted;
        
        private System.Threading.SendOrPostCallback updatePhotoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPhotoCountByLicenceHolderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPhotoByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLatestPhotosByTopBreedOperationCompleted;
        
        private System.Threading.SendOrPostCallback addIntroFilmOperationCompleted;
        
        private System.Threading.SendOrPostCallback getSystemIntroFilmsByLicenceholderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIntroFilmByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addIntroFilmAsObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback addAboTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAboTypeByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAboTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback addObituaryTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback getObituaryTypeByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObituaryTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetObituaryTypesByLHOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRelationTypesOperationCompleted;
        
        private System.Threading.SendOrPostCallback addRelationOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRegionsByLicenceHolderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRegionByParentIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRegionByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRegionByCityNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCustomerFeedbackOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRandomCustomerFeedbackOperationCompleted;
        
        private System.Threading.SendOrPostCallback addTabItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIncludedAdsPerDateAndLHOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIncludedAdsPerDateAndLHByRegionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getIncludedAdsPerDateAndLHSplittedOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCondolencesPerDateAndLHOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCondolencesPerDateAndLHSplittedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCondolencesListPerDateAndLHOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCommentsPerDateAndLHOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCommentsPerDateAndLHSplittedOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVirtualGiftsPerDateAndLHOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVirtualGiftsListPerDateAndLHOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVirtualGiftsPerDateAndLHSplittedOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserVirtualGiftsPerDateAndLHOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserVirtualGiftsPerDateAndLHSplittedOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVirtualGiftsByRegionIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetVirtualGiftsByRegionIdCounterOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesPerDateAndLHOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGravesByCreationDateFromToTestOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGravesByCreationDateFromToOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesPerDateAndLHSplittedOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllGravesPerDateAndLHOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllGravesPerDateAndLHSplittedOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTimelinesPerDateAndLHOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTimelinesPerDateAndLHSplittedOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVideosPerDateAndLHOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVideosPerDateAndLHSplittedOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPhotosPerDateAndLHOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPhotosPerDateAndLHSplittedOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTabItemsByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTabModulesByTabIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getInVisibleTabModulesByTabIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTabModuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback addTextTabModuleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNewestAdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLatestAdsWithoutGraveRepeatOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNewestAdsByRegionIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getObituariesByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAdsByOrderNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAdByOrderNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAdByOrderNoWithPartialMatchOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAdByOnlineIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBurialByOrderNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBurialsByLatestIssueOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBurialsByGivenIssueOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBurialsCountByGivenIssueOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRelativeByOrderNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getObituariesByGraveIDForCMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetTabmodulesByGraveIdForCmsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getObituaryCountByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getObituaryCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback addTemplateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTemplateByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTemplatesByGroupIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getTemplatesByLicenceHolderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback verifyCondolenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateCondolenceOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNewestCondolencesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCondolencesByLhOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNewestCondolencesForCMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCondolenceByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getCondolenceByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMemoryByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateMemoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback verifyMemoryOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetByOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetBusinessItemsByCustomerNoOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckBusinessItemIdsForPremiumOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessItemByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addBusinessItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteBusinessItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateBusinessItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessItemPhotoByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addBusinessItemPhotoOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteBusinessItemPhotoOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateBusinessItemPhotoOperationCompleted;
        
        private System.Threading.SendOrPostCallback getBusinessItemRatingByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailSearchWithRegionAndObiTypeCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailSearchWithRegionCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionAndTimeIntervallAndObiTypeCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionAndTimeIntervallCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionAndObiTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionsOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionWithoutGratisHtmlOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionAndTimeIntervallAndObiTypeOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionAndTimeIntervallOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionAndTimeIntervallForSZOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionAndTimeIntervallForSZ_COUNTOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionAndTimeIntervallOnlyGravesForSZOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionAndTimeIntervallOnlyGravesForSZ_COUNTOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionAndTimeIntervallOnlyBurialsForSZOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionAndTimeIntervallOnlyBurialsForSZ_COUNTOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionAndTimeIntervallOnlyRelativesForSZOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchWithRegionAndTimeIntervallOnlyRelativesForSZ_COUNTOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailSearchForCMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailSearchForCMS2OperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesofLastIssueOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesofLastIssueFineSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesofLastIssueFineSearchWithRegionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesofLastIssueFineSearchWithRegionCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGravesofLastIssueFineSearchWithRegionIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGravesofLastIssueFineSearchWithRegionIdCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetByLatestIssueIncludeLaterIssuesFineSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesofLastIssueCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getInVisibleGravesofLastIssueOperationCompleted;
        
        private System.Threading.SendOrPostCallback setInVisibleGravesofLastIssueToVisibleOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesOfGivenIssueDateOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesReportedOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesOfGivenIssueDateCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesOfGivenIssueDateFineSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGravesBurialCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGravesBurialOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesMemoriamOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesMemoriamCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGravesMemoriamForNotificationOperationCompleted;
        
        private System.Threading.SendOrPostCallback newPasswordOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserBySsoIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserByStringSsoIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersForAdminByRegistrationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetUsersForAdminByLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getUserIDByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFriendsByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSsoLogUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddSsoLogUserExceptionOperationCompleted;
        
        private System.Threading.SendOrPostCallback addUserForPaymentOperationCompleted;
        
        private System.Threading.SendOrPostCallback addUserForBusinessItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback registerUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddNewUserAgbConfirmationOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddNewFwParticipanAgbConfirmationOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAgbConfirmationByUserIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetAgbConfirmationByFwParticipantIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback verifyUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback addUserAsObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateUserAsObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUserReceiveNewslettersOperationCompleted;
        
        private System.Threading.SendOrPostCallback setUserReceiveNewslettersByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkIfEmailAlreadyExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback loginIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback loginIDwithTicketAndUserLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback loginIDwithSsoClientAndUserLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback logoutIDwithSSOTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback logoutUserwithSSOTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback loginIDwithSSOTokenOperationCompleted;
        
        private System.Threading.SendOrPostCallback loginIDwithTicketOperationCompleted;
        
        private System.Threading.SendOrPostCallback loginIDwithTicketAndUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback loginUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkPaywallPermissionWithUserIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkPaywallPermissionWithUserObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback graveLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEmailsForNewsletterByLicenceHolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback addUserForCologneOperationCompleted;
        
        private System.Threading.SendOrPostCallback AcceptUserForBenefitPackageAfterRegistrationOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkIfGraveFriendExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback addNewWeddingPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback addNewWeddingPageAndNewUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback addNewBirthPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback addNewBirthPageAndNewUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback addNewPetPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback addNewPetPageAndNewUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAnimationsByLicenceHolderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addAnimationOperationCompleted;
        
        private System.Threading.SendOrPostCallback addNewCongratulationPageOperationCompleted;
        
        private System.Threading.SendOrPostCallback addNewCongratulationPageAndUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback addTodesfallmelderOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateTodesfallmelderOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendTodesfallmeldungenOperationCompleted;
        
        private System.Threading.SendOrPostCallback addGraveReportWithObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback addGraveReportWithParamsOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateGraveReportVitualGiftsByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkGraveReportWithParamsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGraveReportByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGraveReportsByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGraveReportByEmailOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGraveReportsByEmailWithoutLimitationOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateGraveReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteGraveReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback verifyGraveReportOperationCompleted;
        
        private System.Threading.SendOrPostCallback SendMemorialDayEmailsOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendAnonymousInvitationOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendWeeklyGraveStatisticsOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendMemorialDayReminderOperationCompleted;
        
        private System.Threading.SendOrPostCallback sendInvitationOperationCompleted;
        
        private System.Threading.SendOrPostCallback log4netLogMessageOperationCompleted;
        
        private System.Threading.SendOrPostCallback loggingOperationCompleted;
        
        private System.Threading.SendOrPostCallback loggingMediaServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback errorLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback CriticalErrorLogOperationCompleted;
        
        private System.Threading.SendOrPostCallback errorLogMediaServerOperationCompleted;
        
        private System.Threading.SendOrPostCallback SwitchErrorLogActivityOperationCompleted;
        
        private System.Threading.SendOrPostCallback SwitchDebugLogActivityOperationCompleted;
        
        private System.Threading.SendOrPostCallback CheckAllGravesForPaymentStatusVorteilskombiOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkPaymentStatusOperationCompleted;
        
        private System.Threading.SendOrPostCallback addPaymentItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback addPaymentItemAsObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback addPaymentItemForInvoiceOperationCompleted;
        
        private System.Threading.SendOrPostCallback updatePaymentItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback deletePaymentItemOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPaymentItemByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPaymentItemsByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNewestContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddNewCandleWallByLicenseHolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteVirtaulgiftwallByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHallStatisticOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVirtualGiftwallCountByWallIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesCountByWallIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteWallOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateWallOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateGraveWallOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStarToHeavenByPositionOperationCompleted;
        
        private System.Threading.SendOrPostCallback addAnimatinToAnimationMappingOperationCompleted;
        
        private System.Threading.SendOrPostCallback getStarPositionIDByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getWallIDByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeStarOnHeavenByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback removeGraveWallByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addHallOperationCompleted;
        
        private System.Threading.SendOrPostCallback addHeavenToWallOperationCompleted;
        
        private System.Threading.SendOrPostCallback addWallTypeForHallOperationCompleted;
        
        private System.Threading.SendOrPostCallback addStarTypeForHallOperationCompleted;
        
        private System.Threading.SendOrPostCallback addWallToHallOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetStarTypeByLicenceHolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetWallTypeByLicenceHolderOperationCompleted;
        
        private System.Threading.SendOrPostCallback findPosForVirtualGiftOnWallOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAnimationsForWallOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVirtualGiftWallCountByWallTypeIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVirtualGiftsOnWallByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVirtualGiftByRegionalGiftIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGraveByRegionalGiftIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback addVirtualGiftToWallOperationCompleted;
        
        private System.Threading.SendOrPostCallback addGraveToWallOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHallByLicenceHolderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHeavenByLicenceHolderIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHeavenByLicenceHolderIDWithPositionOperationCompleted;
        
        private System.Threading.SendOrPostCallback getHighestPositionOfStartToHeavenOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkStarToHeavenByLicenceHolderIDWithPositionOperationCompleted;
        
        private System.Threading.SendOrPostCallback addStarToHeavenOperationCompleted;
        
        private System.Threading.SendOrPostCallback getVirtualGiftsByWallIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesByWallIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCitiesByPlzOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetCitiesByRegionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetRegionsByCityOperationCompleted;
        
        private System.Threading.SendOrPostCallback AddCityOperationCompleted;
        
        private System.Threading.SendOrPostCallback fullTextSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback fullTextSearchCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback reg_checkDomainOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLastVisitGravesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLastVisitGravesCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getLastVisitGravesFineSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback reg_createGraveOperationCompleted;
        
        private System.Threading.SendOrPostCallback reg_createGraveForGenOperationCompleted;
        
        private System.Threading.SendOrPostCallback reg_createGraveAndUserOperationCompleted;
        
        private System.Threading.SendOrPostCallback reg_createGraveAndUserForGenOperationCompleted;
        
        private System.Threading.SendOrPostCallback mergeGravesOperationCompleted;
        
        private System.Threading.SendOrPostCallback addGraveAsObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteGraveByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteGraveContentsByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback DeleteGraveContentsWithUserByIdOperationCompleted;
        
        private System.Threading.SendOrPostCallback addBurialAsObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback addRelativeAsObjOperationCompleted;
        
        private System.Threading.SendOrPostCallback addImportedGraveOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGraveByIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGraveByImportIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesByOwnerIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesByBusinessItemIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesByBusinessItemIDCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesByBusinessItemIDLimitedOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesByBusinessItemIDWithPagingOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllRegionGravesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getRegionGravesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProminentGravesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGlobalProminentGravesOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGlobalProminentGravesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProminentGravesFineSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetByLocalProminentOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetLocalProminentGraveCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProminentGravesFineSearchSortWeddingOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProminentGravesCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getProminentGravesWithOwnImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGlobalProminentGravesWithOwnImageOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNewestGravesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesByFirmIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getFirmsWithSitesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNewestGravesFineSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNewestGravesFineSearchCMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNewestGravesFineSearchCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNewestGravesFineSearchCountCMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getNewestGravesForCMSOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMostHitsGravesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMostHitsGravesFineSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMostHitsGravesCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMostHitsGravesFineSearchByRegionOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetMostHitsGravesByRegionCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMostHitsPremiumGravesCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesByObituaryTypeIdsOperationCompleted;
        
        private System.Threading.SendOrPostCallback getYearDayGravesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMostHitsPremiumGravesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMostHitsPremiumGravesFineSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPremiumGravesOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPremiumGravesCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getMostHitsPremiumGravesRandomOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesWithIntervallOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesByEditorIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesByFriendIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteFriendOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGraveCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesForMemorialDayOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesForMemorialDayFineSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback GetGravesForGivingThanksOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGravesForMemorialDayFineSearchCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback getGraveIDByDomainNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback getEditorsByGraveIDOperationCompleted;
        
        private System.Threading.SendOrPostCallback deleteEditorOperationCompleted;
        
        private System.Threading.SendOrPostCallback checkIfEditorExistsOperationCompleted;
        
        private System.Threading.SendOrPostCallback searchGraveByNameOperationCompleted;
        
        private System.Threading.SendOrPostCallback getPetsForAnimalCemeteryOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateGraveOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnableDisableGraveContentOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnableDisableGraveContentForCmsOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateRelativeOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateBurialOperationCompleted;
        
        private System.Threading.SendOrPostCallback getAllBurialsOperationCompleted;
        
        private System.Threading.SendOrPostCallback updateGraveSettingsOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchForExactCityOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailFineSearchCountOperationCompleted;
        
        private System.Threading.SendOrPostCallback detailSearchWithRegionOperationCompleted;
#endif
        
        private bool useDefaultCredentialsSetExplicitly;
    }
}
