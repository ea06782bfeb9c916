namespace ImportApp.Webservice_IF_Portal {
    using System.Web.Services;
    using System.Xml.Serialization;
    
    
    public partial class ULWebservice_Portal : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The starting address and the credentials default are decided together here. Whether
        /// default credentials are on depends on the address read from the settings, and that
        /// decision is recorded in useDefaultCredentialsSetExplicitly for the Url setter to use
        /// later.
        /// </summary>
        public ULWebservice_Portal() {
            // The endpoint comes from the application settings, so pointing the client at another
            // portal is a configuration change. The assignment goes through the hiding Url
            // property, so its credentials check also runs for this first address.
            this.Url = global::ImportApp.Properties.Settings.Default.ImportApp_Webservice_IF_Portal_ULWebservice_Portal;
            // Only a local file-system address turns default credentials on automatically. Leaving
            // the flag false marks that value as automatic rather than chosen, which is the one
            // case the Url setter is allowed to undo.
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                // This goes through the hiding UseDefaultCredentials property below, whose setter
                // also sets useDefaultCredentialsSetExplicitly to true. The next line therefore
                // has to come after it. If the two were swapped, the flag would end up true and
                // the Url setter would never clear the automatic default.
                this.UseDefaultCredentials = true;
                // False means "set automatically, not by a caller". The Url setter relies on this
                // to switch default credentials off when the client moves to a non-local address.
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                // For any other address, UseDefaultCredentials keeps the base value and only the
                // flag is set. Since the flag is true, the Url setter never alters credentials for
                // a client that started on a non-local address, whatever addresses are assigned
                // later.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        /// <summary>
        /// Url is hidden with new, not overridden, so the credentials check runs only when the
        /// client is used through a ULWebservice_Portal reference. Code that holds the object as
        /// SoapHttpClientProtocol or another base type sets the address directly, and the check is
        /// skipped.
        /// </summary>
        public new string Url {
            get {
                return base.Url;
            }
            set {
                // The credentials switch runs only when three things hold together: the current
                // address is a local file-system service, no caller has set UseDefaultCredentials
                // through this class's property, and the new address is not local. For example, if
                // the settings give a local address, the constructor turns default credentials on
                // and leaves the flag false. Assigning a remote address then turns them off, while
                // assigning another local address leaves them on.
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    // This writes base.UseDefaultCredentials rather than
                    // this.UseDefaultCredentials, because the hiding property would also set
                    // useDefaultCredentialsSetExplicitly to true. The flag then keeps recording
                    // only choices made by callers, not this automatic reset.
                    base.UseDefaultCredentials = false;
                }
                // The address is stored only after the check, because the check reads base.Url as
                // the previous address. Assigning first would compare the new address with itself,
                // so "local before, not local after" could never be true.
                base.Url = value;
            }
        }
        
        /// <summary>
        /// This is hidden with new as well. Setting the value through a base-type reference writes
        /// the credentials without raising the flag, so a later Url change on this type may still
        /// clear a value the caller chose.
        /// </summary>
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                // Any assignment through this property, true or false, marks the value as the
                // caller's choice. After that, moving Url from a local to a non-local address
                // leaves the credentials as set.
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
#if WEBSERVICE_ASYNC
        /// <summary>
        /// Each event carries the name of a service operation followed by "Completed" and uses a
        /// delegate type with the matching name. These are field-like instance events, so each
        /// stays null until a handler is added, and handlers belong to this client instance only.
        /// </summary>
        public event GetBusinessItemsByArticleIdCompletedEventHandler GetBusinessItemsByArticleIdCompleted;
        
        public event CheckBlackWordsFilterCompletedEventHandler CheckBlackWordsFilterCompleted;
        
        public event AddRedirectCompletedEventHandler AddRedirectCompleted;
        
        public event GetStandardBusinessItemQuestionsCompletedEventHandler GetStandardBusinessItemQuestionsCompleted;
        
        public event CreateQuestionsCompletedEventHandler CreateQuestionsCompleted;
        
        public event GetContestByIdCompletedEventHandler GetContestByIdCompleted;
        
        public event GetContestsPaginatedByLicenceholderIdCompletedEventHandler GetContestsPaginatedByLicenceholderIdCompleted;
        
        public event GetContestPrizesPaginatedByLicenceholderIdCompletedEventHandler GetContestPrizesPaginatedByLicenceholderIdCompleted;
        
        public event GetContestEntriesCompletedEventHandler GetContestEntriesCompleted;
        
        public event GetContestWinnersCompletedEventHandler GetContestWinnersCompleted;
        
        public event GetContestEntriesPaginatedByContestIdCountCompletedEventHandler GetContestEntriesPaginatedByContestIdCountCompleted;
        
        public event UpvoteContestEntryCompletedEventHandler UpvoteContestEntryCompleted;
        
        public event SubmitContestEntryCompletedEventHandler SubmitContestEntryCompleted;
        
        public event GetContestEntryByIdCompletedEventHandler GetContestEntryByIdCompleted;
        
        public event EditContestEntryCompletedEventHandler EditContestEntryCompleted;
        
        public event GetGravesByCemetaryIdCompletedEventHandler GetGravesByCemetaryIdCompleted;
        
        public event GetGravesByCemetaryIdCountCompletedEventHandler GetGravesByCemetaryIdCountCompleted;
        
        public event GetFeatureObituaryCompletedEventHandler GetFeatureObituaryCompleted;
        
        public event GetFeatureObituaryByDomainCompletedEventHandler GetFeatureObituaryByDomainCompleted;
        
        public event AddFeatureObituaryCompletedEventHandler AddFeatureObituaryCompleted;
        
        public event RemoveFeatureObituaryCompletedEventHandler RemoveFeatureObituaryCompleted;
        
        public event UpdateFeatureObituaryCompletedEventHandler UpdateFeatureObituaryCompleted;
        
        public event GetFeatureObituariesCompletedEventHandler GetFeatureObituariesCompleted;
        
        public event GetFeatureObituariesCountCompletedEventHandler GetFeatureObituariesCountCompleted;
        
        public event GetTrackerTypeCompletedEventHandler GetTrackerTypeCompleted;
        
        public event GetTrackerTypesCompletedEventHandler GetTrackerTypesCompleted;
        
        public event AddTrackerTypeCompletedEventHandler AddTrackerTypeCompleted;
        
        public event RemoveTrackerTypeCompletedEventHandler RemoveTrackerTypeCompleted;
        
        public event UpdateTrackerTypeCompletedEventHandler UpdateTrackerTypeCompleted;
        
        public event GetTrackerZoneCompletedEventHandler GetTrackerZoneCompleted;
        
        public event GetTrackerZonesCompletedEventHandler GetTrackerZonesCompleted;
        
        public event GetTrackerZoneByEnumKeyCompletedEventHandler GetTrackerZoneByEnumKeyCompleted;
        
        public event AddTrackerZoneCompletedEventHandler AddTrackerZoneCompleted;
        
        public event RemoveTrackerZoneCompletedEventHandler RemoveTrackerZoneCompleted;
        
        public event UpdateTrackerZoneCompletedEventHandler UpdateTrackerZoneCompleted;
        
        public event GetTrackerScriptCompletedEventHandler GetTrackerScriptCompleted;
        
        public event AddTrackerScriptCompletedEventHandler AddTrackerScriptCompleted;
        
        public event RemoveTrackerScriptCompletedEventHandler RemoveTrackerScriptCompleted;
        
        public event UpdateTrackerScriptCompletedEventHandler UpdateTrackerScriptCompleted;
        
        public event GetActiveTrackerScriptsByLicenceHolderCompletedEventHandler GetActiveTrackerScriptsByLicenceHolderCompleted;
        
        public event GetTrackerScriptsByLicenceHolderCompletedEventHandler GetTrackerScriptsByLicenceHolderCompleted;
        
        public event GetActiveTrackerScriptsByZoneCompletedEventHandler GetActiveTrackerScriptsByZoneCompleted;
        
        public event GetActiveTrackerScriptsByMenuIdCompletedEventHandler GetActiveTrackerScriptsByMenuIdCompleted;
        
        public event LoginFailureLimitExceededCompletedEventHandler LoginFailureLimitExceededCompleted;
        
        public event LogUserLoginCompletedEventHandler LogUserLoginCompleted;
        
        public event GetUserWithCredentialsCompletedEventHandler GetUserWithCredentialsCompleted;
        
        public event GetArticleCategoryByLhIdCompletedEventHandler GetArticleCategoryByLhIdCompleted;
        
        public event GetArticleCategoryByPortalPageRouteIdCompletedEventHandler GetArticleCategoryByPortalPageRouteIdCompleted;
        
        public event GetArticleCategoryByRewriteNameCompletedEventHandler GetArticleCategoryByRewriteNameCompleted;
        
        public event GetArticleToCategoryByRewriteNameCompletedEventHandler GetArticleToCategoryByRewriteNameCompleted;
        
        public event GetArticleToCategoryByArticleIdAndCategoryIdCompletedEventHandler GetArticleToCategoryByArticleIdAndCategoryIdCompleted;
        
        public event GetArticlesByRouteIdCompletedEventHandler GetArticlesByRouteIdCompleted;
        
        public event GetArticlesByRouteIdCountCompletedEventHandler GetArticlesByRouteIdCountCompleted;
        
        public event GetArticlesFlaggedByUserByUserIdAndArticleIdCompletedEventHandler GetArticlesFlaggedByUserByUserIdAndArticleIdCompleted;
        
        public event GetArticleToCategoryByArticleIdAndCategoryIdCounterCompletedEventHandler GetArticleToCategoryByArticleIdAndCategoryIdCounterCompleted;
        
        public event GetArticlesFlaggedByUserByUserIdAndArticleIdCounterCompletedEventHandler GetArticlesFlaggedByUserByUserIdAndArticleIdCounterCompleted;
        
        public event AddArticleFlaggedByUserCompletedEventHandler AddArticleFlaggedByUserCompleted;
        
        public event RemoveArticleFlaggedByUserCompletedEventHandler RemoveArticleFlaggedByUserCompleted;
        
        public event AddArticleToCategoryByArticleIdAndCategoryIdCompletedEventHandler AddArticleToCategoryByArticleIdAndCategoryIdCompleted;
        
        public event RemoveArticleToCategoryByArticleIdCompletedEventHandler RemoveArticleToCategoryByArticleIdCompleted;
        
        public event GetArticleCategoryByIdCompletedEventHandler GetArticleCategoryByIdCompleted;
        
        public event AddArticleCategoryCompletedEventHandler AddArticleCategoryCompleted;
        
        public event DeleteArticleCategoryCompletedEventHandler DeleteArticleCategoryCompleted;
        
        public event UpdateArticleCategoryCompletedEventHandler UpdateArticleCategoryCompleted;
        
        /// <summary>
        /// These events, and the Fc events that follow, are kept in one block in the order the
        /// operations appear on the service. A handler for one operation is never shared with
        /// another, since each event has its own delegate type.
        /// </summary>
        public event GetFuneralCalendarGravesCompletedEventHandler GetFuneralCalendarGravesCompleted;
        
        public event GetFuneralCalendarGravesCounterCompletedEventHandler GetFuneralCalendarGravesCounterCompleted;
        
        public event GetFuneralCalendarGravesWithBookingUnitsCompletedEventHandler GetFuneralCalendarGravesWithBookingUnitsCompleted;
        
        public event GetFuneralCalendarGravesWithBookingUnitsCounterCompletedEventHandler GetFuneralCalendarGravesWithBookingUnitsCounterCompleted;
        
        public event GetFcCemeteryCompletedEventHandler GetFcCemeteryCompleted;
        
        public event AddFcCemeteryCompletedEventHandler AddFcCemeteryCompleted;
        
        public event RemoveFcCemeteryCompletedEventHandler RemoveFcCemeteryCompleted;
        
        public event UpdateFcCemeteryCompletedEventHandler UpdateFcCemeteryCompleted;
        
        public event GetFcCemeteriesByLicenceHolderCompletedEventHandler GetFcCemeteriesByLicenceHolderCompleted;
        
        public event GetFcTemplatesByLicenceHolderCompletedEventHandler GetFcTemplatesByLicenceHolderCompleted;
        
        public event GetFcTemplateCompletedEventHandler GetFcTemplateCompleted;
        
        public event AddFcTemplateCompletedEventHandler AddFcTemplateCompleted;
        
        public event RemoveFcTemplateCompletedEventHandler RemoveFcTemplateCompleted;
        
        public event UpdateFcTemplateCompletedEventHandler UpdateFcTemplateCompleted;
        
        public event GetFcBookingUnitsByLicenceHolderCompletedEventHandler GetFcBookingUnitsByLicenceHolderCompleted;
        
        public event GetFcBookingUnitCompletedEventHandler GetFcBookingUnitCompleted;
        
        public event AddFcBookingUnitCompletedEventHandler AddFcBookingUnitCompleted;
        
        public event RemoveFcBookingUnitCompletedEventHandler RemoveFcBookingUnitCompleted;
        
        public event UpdateFcBookingUnitCompletedEventHandler UpdateFcBookingUnitCompleted;
        
        public event GetFcExportsByLicenceHolderCompletedEventHandler GetFcExportsByLicenceHolderCompleted;
        
        public event GetFcExportsForCronjobCompletedEventHandler GetFcExportsForCronjobCompleted;
        
        public event GetFcExportCompletedEventHandler GetFcExportCompleted;
        
        public event AddFcExportCompletedEventHandler AddFcExportCompleted;
        
        public event RemoveFcExportCompletedEventHandler RemoveFcExportCompleted;
        
        public event UpdateFcExportCompletedEventHandler UpdateFcExportCompleted;
        
        public event GetFcFuneralTablesByLicenceHolderCompletedEventHandler GetFcFuneralTablesByLicenceHolderCompleted;
        
        public event GetFcFuneralTableCompletedEventHandler GetFcFuneralTableCompleted;
        
        public event AddFcFuneralTableCompletedEventHandler AddFcFuneralTableCompleted;
        
        public event RemoveFcFuneralTableCompletedEventHandler RemoveFcFuneralTableCompleted;
        
        public event UpdateFcFuneralTableCompletedEventHandler UpdateFcFuneralTableCompleted;
        
        public event GetFcBookingUnitsByFcFuneralTableCompletedEventHandler GetFcBookingUnitsByFcFuneralTableCompleted;
        
        public event UpdateFcBookingUnitsForFcFuneralTableCompletedEventHandler UpdateFcBookingUnitsForFcFuneralTableCompleted;
        
        public event GetFcCemeteriesForExportCompletedEventHandler GetFcCemeteriesForExportCompleted;
        
        public event GetFcGravesForExportCompletedEventHandler GetFcGravesForExportCompleted;
        
        public event GetPortalPageByIdCompletedEventHandler GetPortalPageByIdCompleted;
        
        public event GetPortalBlockByIdCompletedEventHandler GetPortalBlockByIdCompleted;
        
        public event GetLicenceHolderStandardBlockByIdCompletedEventHandler GetLicenceHolderStandardBlockByIdCompleted;
        
        public event GetPortalBlockPageByResourceActionWithoutBlocksCompletedEventHandler GetPortalBlockPageByResourceActionWithoutBlocksCompleted;
        
        public event GetPortalPageRoutesByLicenceHolderIdCompletedEventHandler GetPortalPageRoutesByLicenceHolderIdCompleted;
        
        public event AddArticleHitCompletedEventHandler AddArticleHitCompleted;
        
        public event GetArticlesByMostHitsCompletedEventHandler GetArticlesByMostHitsCompleted;
        
        public event GetAllLicenceHolderArticlesBySearchTermCompletedEventHandler GetAllLicenceHolderArticlesBySearchTermCompleted;
        
        public event GetAllLicenceHolderArticlesBySearchTermCountCompletedEventHandler GetAllLicenceHolderArticlesBySearchTermCountCompleted;
        
        public event GetNewestArticlesCompletedEventHandler GetNewestArticlesCompleted;
        
        public event GetArticleByRewriteNameCompletedEventHandler GetArticleByRewriteNameCompleted;
        
        public event GetPortalBlockRegisterCompletedEventHandler GetPortalBlockRegisterCompleted;
        
        public event GetPortalBlockRegisteryByKeyCompletedEventHandler GetPortalBlockRegisteryByKeyCompleted;
        
        public event UpdatePortalBlocksCompletedEventHandler UpdatePortalBlocksCompleted;
        
        public event GetPortalLinkGroupByIdCompletedEventHandler GetPortalLinkGroupByIdCompleted;
        
        public event AddPortalPageCompletedEventHandler AddPortalPageCompleted;
        
        public event AddPortalPageRouteCompletedEventHandler AddPortalPageRouteCompleted;
        
        public event AddPortalPageRouteParameterCompletedEventHandler AddPortalPageRouteParameterCompleted;
        
        public event GetPortalPageRouteByIdCompletedEventHandler GetPortalPageRouteByIdCompleted;
        
        public event GetPortalPageRouteParameterCompletedEventHandler GetPortalPageRouteParameterCompleted;
        
        public event GetBasketByUserIdCompletedEventHandler GetBasketByUserIdCompleted;
        
        public event GetSubSystemByIdentifierCompletedEventHandler GetSubSystemByIdentifierCompleted;
        
        public event GetSubSystemStepByRewriteNameCompletedEventHandler GetSubSystemStepByRewriteNameCompleted;
        
        public event AddOrUpdateBasketCompletedEventHandler AddOrUpdateBasketCompleted;
        
        public event GetRedirectByAbsolutePathCompletedEventHandler GetRedirectByAbsolutePathCompleted;
        
        public event GetRedirectsByLicenceHolderIdCompletedEventHandler GetRedirectsByLicenceHolderIdCompleted;
        
        public event GetHtmlBlockCompletedEventHandler GetHtmlBlockCompleted;
        
        public event AddHtmlBlockCompletedEventHandler AddHtmlBlockCompleted;
        
        public event RemoveHtmlBlockCompletedEventHandler RemoveHtmlBlockCompleted;
        
        public event UpdateHtmlBlockCompletedEventHandler UpdateHtmlBlockCompleted;
        
        public event GetHtmlBlocksByLicenceHolderCompletedEventHandler GetHtmlBlocksByLicenceHolderCompleted;
        
        public event GetEmailsCompletedEventHandler GetEmailsCompleted;
        
        public event CreateSearchAgentRequestCompletedEventHandler CreateSearchAgentRequestCompleted;
        
        public event CreateOrUpdateSearchAgentRequestAsObjectCompletedEventHandler CreateOrUpdateSearchAgentRequestAsObjectCompleted;
        
        public event GetSearchAgentByIdCompletedEventHandler GetSearchAgentByIdCompleted;
        
        public event GetSearchAgentByVerificationCodeCompletedEventHandler GetSearchAgentByVerificationCodeCompleted;
        
        public event GetAllValidSearchAgentByIdCompletedEventHandler GetAllValidSearchAgentByIdCompleted;
        
        public event DeleteCmsEmailsCompletedEventHandler DeleteCmsEmailsCompleted;
        
        public event sendSearchAgentForLicenceHolderCompletedEventHandler sendSearchAgentForLicenceHolderCompleted;
        
        public event RemoveSearchAgentCompletedEventHandler RemoveSearchAgentCompleted;
        
        public event LocationByLicenceHolderIdCompletedEventHandler LocationByLicenceHolderIdCompleted;
        
        public event LocationByLicenceHolderIdCountCompletedEventHandler LocationByLicenceHolderIdCountCompleted;
        
        public event LocationByLicenceHolderIdAndBusinessItemCompletedEventHandler LocationByLicenceHolderIdAndBusinessItemCompleted;
        
        public event LocationByLicenceHolderIdAndBusinessItemCountCompletedEventHandler LocationByLicenceHolderIdAndBusinessItemCountCompleted;
        
        public event AddArticleToBusinessItemCompletedEventHandler AddArticleToBusinessItemCompleted;
        
        public event RemoveArticleToBusinessItemCompletedEventHandler RemoveArticleToBusinessItemCompleted;
        
        public event RemoveArticleToBusinessItemsCompletedEventHandler RemoveArticleToBusinessItemsCompleted;
        
        public event GetPLGuestlistTableItemsCountCompletedEventHandler GetPLGuestlistTableItemsCountCompleted;
        
        public event GetPLGuestlistTableCompletedEventHandler GetPLGuestlistTableCompleted;
        
        public event AddPLGuestlistTableCompletedEventHandler AddPLGuestlistTableCompleted;
        
        public event RemovePLGuestlistTableCompletedEventHandler RemovePLGuestlistTableCompleted;
        
        public event UpdatePLGuestlistTableCompletedEventHandler UpdatePLGuestlistTableCompleted;
        
        public event GetSliderItemsByLicenceHolderIDCompletedEventHandler GetSliderItemsByLicenceHolderIDCompleted;
        
        public event GetAdminSliderItemsCompletedEventHandler GetAdminSliderItemsCompleted;
        
        public event GetSliderItemByIDCompletedEventHandler GetSliderItemByIDCompleted;
        
        public event AddSliderItemCompletedEventHandler AddSliderItemCompleted;
        
        public event RemoveSliderItemCompletedEventHandler RemoveSliderItemCompleted;
        
        public event UpdateSliderItemCompletedEventHandler UpdateSliderItemCompleted;
        
        public event GetGalleriesByLicenceHolderIDCompletedEventHandler GetGalleriesByLicenceHolderIDCompleted;
        
        public event GetGalleryByIDCompletedEventHandler GetGalleryByIDCompleted;
        
        public event GetGalleryByRewriteNameCompletedEventHandler GetGalleryByRewriteNameCompleted;
        
        public event GetGalleryByRewriteNameAndLhIdCompletedEventHandler GetGalleryByRewriteNameAndLhIdCompleted;
        
        public event AddGalleryCompletedEventHandler AddGalleryCompleted;
        
        public event RemoveGalleryCompletedEventHandler RemoveGalleryCompleted;
        
        public event UpdateGalleryCompletedEventHandler UpdateGalleryCompleted;
        
        public event GetAdminGalleriesCompletedEventHandler GetAdminGalleriesCompleted;
        
        public event GetGalleryItemsByGalleryIDCompletedEventHandler GetGalleryItemsByGalleryIDCompleted;
        
        public event GetGalleryItemsByRewriteNameCompletedEventHandler GetGalleryItemsByRewriteNameCompleted;
        
        public event GetGalleryItemsByRewriteNameAndLhIdCompletedEventHandler GetGalleryItemsByRewriteNameAndLhIdCompleted;
        
        public event GetGalleryItemByIDCompletedEventHandler GetGalleryItemByIDCompleted;
        
        public event AddGalleryItemCompletedEventHandler AddGalleryItemCompleted;
        
        public event RemoveGalleryItemCompletedEventHandler RemoveGalleryItemCompleted;
        
        public event UpdateGalleryItemCompletedEventHandler UpdateGalleryItemCompleted;
        
        public event GetAdminGalleryItemsCompletedEventHandler GetAdminGalleryItemsCompleted;
        
        public event GetADUserByIDCompletedEventHandler GetADUserByIDCompleted;
        
        public event GetADUserByEmailCompletedEventHandler GetADUserByEmailCompleted;
        
        public event GetADUsersByLicenceHolderIDCompletedEventHandler GetADUsersByLicenceHolderIDCompleted;
        
        public event AddADUserCompletedEventHandler AddADUserCompleted;
        
        public event RemoveADUserCompletedEventHandler RemoveADUserCompleted;
        
        public event UpdateADUserCompletedEventHandler UpdateADUserCompleted;
        
        public event GetADRolesCompletedEventHandler GetADRolesCompleted;
        
        public event GetAdBusinessItemsCompletedEventHandler GetAdBusinessItemsCompleted;
        
        public event GetAdBusinessItemsCountCompletedEventHandler GetAdBusinessItemsCountCompleted;
        
        public event GetBranchenbuchItemToCategoryCompletedEventHandler GetBranchenbuchItemToCategoryCompleted;
        
        public event GetBranchenbuchItemToCategoryCountCompletedEventHandler GetBranchenbuchItemToCategoryCountCompleted;
        
        public event GetAdUserCompletedEventHandler GetAdUserCompleted;
        
        public event GetAdUserCountCompletedEventHandler GetAdUserCountCompleted;
        
        public event GetAdMenuItemsCompletedEventHandler GetAdMenuItemsCompleted;
        
        public event GetAdMenuItemsCountCompletedEventHandler GetAdMenuItemsCountCompleted;
        
        public event GetAdArticleCompletedEventHandler GetAdArticleCompleted;
        
        public event GetAdArticleCountCompletedEventHandler GetAdArticleCountCompleted;
        
        public event GetAdCommercialAdsCompletedEventHandler GetAdCommercialAdsCompleted;
        
        public event GetAdCommercialAdsCountCompletedEventHandler GetAdCommercialAdsCountCompleted;
        
        public event GetAdCommercialAdsToMenuCompletedEventHandler GetAdCommercialAdsToMenuCompleted;
        
        public event GetAdCommercialAdsToMenuCountCompletedEventHandler GetAdCommercialAdsToMenuCountCompleted;
        
        public event GetFeatureByIDCompletedEventHandler GetFeatureByIDCompleted;
        
        public event GetFeaturesByLicenceHolderIDCompletedEventHandler GetFeaturesByLicenceHolderIDCompleted;
        
        public event AddFeatureCompletedEventHandler AddFeatureCompleted;
        
        public event RemoveFeatureCompletedEventHandler RemoveFeatureCompleted;
        
        public event UpdateFeatureCompletedEventHandler UpdateFeatureCompleted;
        
        public event GetSettingByKeyCompletedEventHandler GetSettingByKeyCompleted;
        
        public event GetSettingByIDCompletedEventHandler GetSettingByIDCompleted;
        
        public event GetSettingsByLicenceHolderIDCompletedEventHandler GetSettingsByLicenceHolderIDCompleted;
        
        public event AddSettingCompletedEventHandler AddSettingCompleted;
        
        public event RemoveSettingCompletedEventHandler RemoveSettingCompleted;
        
        public event UpdateSettingCompletedEventHandler UpdateSettingCompleted;
        
        public event GetAdminSettingsCompletedEventHandler GetAdminSettingsCompleted;
        
        public event GetSettingsForCMSCompletedEventHandler GetSettingsForCMSCompleted;
        
        public event SaveMailTransferObjectCompletedEventHandler SaveMailTransferObjectCompleted;
        
        public event GetQuestionaryByTypeCompletedEventHandler GetQuestionaryByTypeCompleted;
        
        public event GetQuestionByIDCompletedEventHandler GetQuestionByIDCompleted;
        
        public event GetQuestionsByQuestionaryIDCompletedEventHandler GetQuestionsByQuestionaryIDCompleted;
        
        public event GetQuestionsByQuestionParentIDCompletedEventHandler GetQuestionsByQuestionParentIDCompleted;
        
        public event GetQuestionsByQuestionParentandQuestionaryIDCompletedEventHandler GetQuestionsByQuestionParentandQuestionaryIDCompleted;
        
        public event GetUserQuestionaryCompletedEventHandler GetUserQuestionaryCompleted;
        
        public event GetUserAnswersCompletedEventHandler GetUserAnswersCompleted;
        
        public event AddUserQuestionaryCompletedEventHandler AddUserQuestionaryCompleted;
        
        public event AddUserTaskAreaCompletedEventHandler AddUserTaskAreaCompleted;
        
        public event AddUserAnswersCompletedEventHandler AddUserAnswersCompleted;
        
        public event getTasksAreaByQuestionaryIDCompletedEventHandler getTasksAreaByQuestionaryIDCompleted;
        
        public event GetUserTasksAreaByIDsCompletedEventHandler GetUserTasksAreaByIDsCompleted;
        
        public event GetTaskCoverByTasksAreaIDCompletedEventHandler GetTaskCoverByTasksAreaIDCompleted;
        
        public event GetTaskCoverByIDCompletedEventHandler GetTaskCoverByIDCompleted;
        
        public event GetResolvedTaskByIDCompletedEventHandler GetResolvedTaskByIDCompleted;
        
        public event GetTaskIDByCompletedEventHandler GetTaskIDByCompleted;
        
        public event GetTasksByPatternQuestionCompletedEventHandler GetTasksByPatternQuestionCompleted;
        
        public event GetTasksByTaskCoverIDCompletedEventHandler GetTasksByTaskCoverIDCompleted;
        
        public event GetTasksResolvedByUserTaskAreaIDCompletedEventHandler GetTasksResolvedByUserTaskAreaIDCompleted;
        
        public event GetTasksResolvedByIDsCompletedEventHandler GetTasksResolvedByIDsCompleted;
        
        public event GetTasksResolvedByResolvedCompletedEventHandler GetTasksResolvedByResolvedCompleted;
        
        public event GetTaskLinksByTaskIDCompletedEventHandler GetTaskLinksByTaskIDCompleted;
        
        public event saveTaskNotesCompletedEventHandler saveTaskNotesCompleted;
        
        public event updateTaskNotesCompletedEventHandler updateTaskNotesCompleted;
        
        public event isCompletedSaveCompletedEventHandler isCompletedSaveCompleted;
        
        public event isCompletedUpdateCompletedEventHandler isCompletedUpdateCompleted;
        
        public event GetActiveFotowettbewerbCompletedEventHandler GetActiveFotowettbewerbCompleted;
        
        public event GetFotoWettbewerbByRewriteNameCompletedEventHandler GetFotoWettbewerbByRewriteNameCompleted;
        
        public event AddFWParticipantCompletedEventHandler AddFWParticipantCompleted;
        
        public event UpdateFWParticipantCompletedEventHandler UpdateFWParticipantCompleted;
        
        public event GetFWParticipantByIDCompletedEventHandler GetFWParticipantByIDCompleted;
        
        public event GetFwParticipantByUserIdCompletedEventHandler GetFwParticipantByUserIdCompleted;
        
        public event GetFWParticipantByCompettitionIDCompletedEventHandler GetFWParticipantByCompettitionIDCompleted;
        
        public event GetFWParticipantCountByCompettitionIDCompletedEventHandler GetFWParticipantCountByCompettitionIDCompleted;
        
        public event GetFWVotingCountByParticipantIDCompletedEventHandler GetFWVotingCountByParticipantIDCompleted;
        
        public event GetFWVotingCountByCompettitionIDCompletedEventHandler GetFWVotingCountByCompettitionIDCompleted;
        
        public event GetAllFWWinnersByLHIDCompletedEventHandler GetAllFWWinnersByLHIDCompleted;
        
        public event CheckFWUserAlreadyParticipateCompletedEventHandler CheckFWUserAlreadyParticipateCompleted;
        
        public event CheckFWVoterEmailCompletedEventHandler CheckFWVoterEmailCompleted;
        
        public event AddFWVoterCompletedEventHandler AddFWVoterCompleted;
        
        public event GetFWVoterByIDCompletedEventHandler GetFWVoterByIDCompleted;
        
        public event VerifyVoterCompletedEventHandler VerifyVoterCompleted;
        
        public event UpdateFWVoterCompletedEventHandler UpdateFWVoterCompleted;
        
        public event UpdateFwCompititionCompletedEventHandler UpdateFwCompititionCompleted;
        
        public event GetFWVotingByParticipantIDCompletedEventHandler GetFWVotingByParticipantIDCompleted;
        
        public event AddFWVotingCompletedEventHandler AddFWVotingCompleted;
        
        public event GetFWVoterByEmailCompletedEventHandler GetFWVoterByEmailCompleted;
        
        public event GetFWVotingByVoterIDCompletedEventHandler GetFWVotingByVoterIDCompleted;
        
        public event GetFwSettingCompletedEventHandler GetFwSettingCompleted;
        
        public event GetFWTranslationByCompettitionAndLicenceholderIdCompletedEventHandler GetFWTranslationByCompettitionAndLicenceholderIdCompleted;
        
        public event AddFWTranslationByCompettitionAndLicenceholderIdCompletedEventHandler AddFWTranslationByCompettitionAndLicenceholderIdCompleted;
        
        public event GetAdminOrderNummbersByLicenceHolderIDCompletedEventHandler GetAdminOrderNummbersByLicenceHolderIDCompleted;
        
        public event GetLastAddOrderNummberCompletedEventHandler GetLastAddOrderNummberCompleted;
        
        public event isOrderNumberCompletedEventHandler isOrderNumberCompleted;
        
        public event AddAdminOrderNummberCompletedEventHandler AddAdminOrderNummberCompleted;
        
        public event deleteAdminOrderNummberCompletedEventHandler deleteAdminOrderNummberCompleted;
        
        public event updateAdminOrderNummberCompletedEventHandler updateAdminOrderNummberCompleted;
        
        public event AddMailAlertCompletedEventHandler AddMailAlertCompleted;
        
        public event GetMailAlertCompletedEventHandler GetMailAlertCompleted;
        
        public event GetAllMailAlertsByLHIDCompletedEventHandler GetAllMailAlertsByLHIDCompleted;
        
        public event DeleteMailAlertByHashCompletedEventHandler DeleteMailAlertByHashCompleted;
        
        public event UpdateMailAlertByHashCompletedEventHandler UpdateMailAlertByHashCompleted;
        
        public event GetMailAlertsByEmailCompletedEventHandler GetMailAlertsByEmailCompleted;
        
        public event AddMailAlertLoginCompletedEventHandler AddMailAlertLoginCompleted;
        
        public event GetMailAlertLoginCompletedEventHandler GetMailAlertLoginCompleted;
        
        public event CheckMailAlertLoginOutOfDateCompletedEventHandler CheckMailAlertLoginOutOfDateCompleted;
        
        /// <summary>
        /// The pet listing events come in pairs: a list event and a Count event with the same
        /// filter in its name, such as ByLatLng. A caller that pages results needs handlers on both
        /// events of a pair.
        /// </summary>
        public event GetPetSitterByIDCompletedEventHandler GetPetSitterByIDCompleted;
        
        public event AddPetSitterByCompletedEventHandler AddPetSitterByCompleted;
        
        public event DeletePetSitterCompletedEventHandler DeletePetSitterCompleted;
        
        public event UpdatePetSitterByCompletedEventHandler UpdatePetSitterByCompleted;
        
        public event GetPetSittersByCompletedEventHandler GetPetSittersByCompleted;
        
        public event GetPetSittersCountByCompletedEventHandler GetPetSittersCountByCompleted;
        
        public event GetPetSittersByLatLngCompletedEventHandler GetPetSittersByLatLngCompleted;
        
        public event GetPetSittersByLatLngCountCompletedEventHandler GetPetSittersByLatLngCountCompleted;
        
        public event GetPetsByCompletedEventHandler GetPetsByCompleted;
        
        public event GetPetsCountByCompletedEventHandler GetPetsCountByCompleted;
        
        public event GetPetsByLatLngCompletedEventHandler GetPetsByLatLngCompleted;
        
        public event GetPetsByLatLngCountCompletedEventHandler GetPetsByLatLngCountCompleted;
        
        public event detailSearchForPetsCompletedEventHandler detailSearchForPetsCompleted;
        
        public event detailFineSearchForPetsCompletedEventHandler detailFineSearchForPetsCompleted;
        
        public event detailFineSearchForPetsCountCompletedEventHandler detailFineSearchForPetsCountCompleted;
        
        public event detailFineSearchForPetsCMSCompletedEventHandler detailFineSearchForPetsCMSCompleted;
        
        public event detailFineSearchForCMSCompletedEventHandler detailFineSearchForCMSCompleted;
        
        public event detailFineSearchForPetsCountCMSCompletedEventHandler detailFineSearchForPetsCountCMSCompleted;
        
        public event detailSearchForPetsCMSCompletedEventHandler detailSearchForPetsCMSCompleted;

        /// <summary>
        /// The comment events follow the same naming rule as the others, with "Completed" appended
        /// to the operation name.
        /// </summary>
        public event UpdateCommentCompletedEventHandler UpdateCommentCompleted;

        public event RemoveCommentCompletedEventHandler RemoveCommentCompleted;

        public event GetCommentsByEntryIDAndTypeCompletedEventHandler GetCommentsByEntryIDAndTypeCompleted;
#endif
    }
}
