namespace ImportApp.Webservice_IF_Portal {
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    
    
    public partial class ULWebservice_Portal : System.Web.Services.Protocols.SoapHttpClientProtocol {
        /// <remarks/>
        public event GetVirtualGiftsByRegionIdCounterCompletedEventHandler GetVirtualGiftsByRegionIdCounterCompleted;

        /// <remarks/>
        public event getGravesPerDateAndLHCompletedEventHandler getGravesPerDateAndLHCompleted;

        /// <remarks/>
        public event GetGravesByCreationDateFromToTestCompletedEventHandler GetGravesByCreationDateFromToTestCompleted;

        /// <remarks/>
        public event GetGravesByCreationDateFromToCompletedEventHandler GetGravesByCreationDateFromToCompleted;

        /// <remarks/>
        public event getGravesPerDateAndLHSplittedCompletedEventHandler getGravesPerDateAndLHSplittedCompleted;

        /// <remarks/>
        public event getAllGravesPerDateAndLHCompletedEventHandler getAllGravesPerDateAndLHCompleted;

        /// <remarks/>
        public event getAllGravesPerDateAndLHSplittedCompletedEventHandler getAllGravesPerDateAndLHSplittedCompleted;

        /// <remarks/>
        public event getTimelinesPerDateAndLHCompletedEventHandler getTimelinesPerDateAndLHCompleted;

        /// <remarks/>
        public event getTimelinesPerDateAndLHSplittedCompletedEventHandler getTimelinesPerDateAndLHSplittedCompleted;

        /// <remarks/>
        public event getVideosPerDateAndLHCompletedEventHandler getVideosPerDateAndLHCompleted;

        /// <remarks/>
        public event getVideosPerDateAndLHSplittedCompletedEventHandler getVideosPerDateAndLHSplittedCompleted;

        /// <remarks/>
        public event getPhotosPerDateAndLHCompletedEventHandler getPhotosPerDateAndLHCompleted;

        /// <remarks/>
        public event getPhotosPerDateAndLHSplittedCompletedEventHandler getPhotosPerDateAndLHSplittedCompleted;

        /// <remarks/>
        public event getTabItemsByGraveIDCompletedEventHandler getTabItemsByGraveIDCompleted;

        /// <remarks/>
        public event getTabModulesByTabIDCompletedEventHandler getTabModulesByTabIDCompleted;

        /// <remarks/>
        public event getInVisibleTabModulesByTabIDCompletedEventHandler getInVisibleTabModulesByTabIDCompleted;

        /// <remarks/>
        public event updateTabModuleCompletedEventHandler updateTabModuleCompleted;

        /// <remarks/>
        public event addTextTabModuleCompletedEventHandler addTextTabModuleCompleted;

        /// <remarks/>
        public event getNewestAdsCompletedEventHandler getNewestAdsCompleted;

        /// <remarks/>
        public event GetLatestAdsWithoutGraveRepeatCompletedEventHandler GetLatestAdsWithoutGraveRepeatCompleted;

        /// <remarks/>
        public event getNewestAdsByRegionIDCompletedEventHandler getNewestAdsByRegionIDCompleted;

        /// <remarks/>
        public event getObituariesByGraveIDCompletedEventHandler getObituariesByGraveIDCompleted;

        /// <remarks/>
        public event getAdsByOrderNoCompletedEventHandler getAdsByOrderNoCompleted;

        /// <remarks/>
        public event getAdByOrderNoCompletedEventHandler getAdByOrderNoCompleted;

        /// <remarks/>
        public event getAdByOrderNoWithPartialMatchCompletedEventHandler getAdByOrderNoWithPartialMatchCompleted;

        /// <remarks/>
        public event getAdByOnlineIDCompletedEventHandler getAdByOnlineIDCompleted;

        /// <remarks/>
        public event getBurialByOrderNoCompletedEventHandler getBurialByOrderNoCompleted;

        /// <remarks/>
        public event getBurialsByLatestIssueCompletedEventHandler getBurialsByLatestIssueCompleted;

        /// <remarks/>
        public event getBurialsByGivenIssueCompletedEventHandler getBurialsByGivenIssueCompleted;

        /// <remarks/>
        public event getBurialsCountByGivenIssueCompletedEventHandler getBurialsCountByGivenIssueCompleted;

        /// <remarks/>
        public event getRelativeByOrderNoCompletedEventHandler getRelativeByOrderNoCompleted;

        /// <remarks/>
        public event getObituariesByGraveIDForCMSCompletedEventHandler getObituariesByGraveIDForCMSCompleted;

        /// <remarks/>
        public event GetTabmodulesByGraveIdForCmsCompletedEventHandler GetTabmodulesByGraveIdForCmsCompleted;

        /// <remarks/>
        public event getObituaryCountByGraveIDCompletedEventHandler getObituaryCountByGraveIDCompleted;

        /// <remarks/>
        public event getObituaryCountCompletedEventHandler getObituaryCountCompleted;

        /// <remarks/>
        public event addTemplateCompletedEventHandler addTemplateCompleted;

        /// <remarks/>
        public event getTemplateByIDCompletedEventHandler getTemplateByIDCompleted;

        /// <remarks/>
        public event getTemplatesByGroupIDCompletedEventHandler getTemplatesByGroupIDCompleted;

        /// <remarks/>
        public event getTemplatesByLicenceHolderIDCompletedEventHandler getTemplatesByLicenceHolderIDCompleted;

        /// <remarks/>
        public event verifyCondolenceCompletedEventHandler verifyCondolenceCompleted;

        /// <remarks/>
        public event updateCondolenceCompletedEventHandler updateCondolenceCompleted;

        /// <remarks/>
        public event getNewestCondolencesCompletedEventHandler getNewestCondolencesCompleted;

        /// <remarks/>
        public event GetCondolencesByLhCompletedEventHandler GetCondolencesByLhCompleted;

        /// <remarks/>
        public event getNewestCondolencesForCMSCompletedEventHandler getNewestCondolencesForCMSCompleted;

        /// <remarks/>
        public event getCondolenceByIDCompletedEventHandler getCondolenceByIDCompleted;

        /// <remarks/>
        public event getCondolenceByEmailCompletedEventHandler getCondolenceByEmailCompleted;

        /// <remarks/>
        public event getMemoryByIDCompletedEventHandler getMemoryByIDCompleted;

        /// <remarks/>
        public event updateMemoryCompletedEventHandler updateMemoryCompleted;

        /// <remarks/>
        public event verifyMemoryCompletedEventHandler verifyMemoryCompleted;

        /// <remarks/>
        public event GetByCompletedEventHandler GetByCompleted;

        /// <remarks/>
        public event GetBusinessItemsByCustomerNoCompletedEventHandler GetBusinessItemsByCustomerNoCompleted;

        /// <remarks/>
        public event CheckBusinessItemIdsForPremiumCompletedEventHandler CheckBusinessItemIdsForPremiumCompleted;

        /// <remarks/>
        public event getBusinessItemByIDCompletedEventHandler getBusinessItemByIDCompleted;

        /// <remarks/>
        public event addBusinessItemCompletedEventHandler addBusinessItemCompleted;

        /// <remarks/>
        public event deleteBusinessItemCompletedEventHandler deleteBusinessItemCompleted;

        /// <remarks/>
        public event updateBusinessItemCompletedEventHandler updateBusinessItemCompleted;

        /// <remarks/>
        public event getBusinessItemPhotoByIDCompletedEventHandler getBusinessItemPhotoByIDCompleted;

        /// <remarks/>
        public event addBusinessItemPhotoCompletedEventHandler addBusinessItemPhotoCompleted;

        /// <remarks/>
        public event deleteBusinessItemPhotoCompletedEventHandler deleteBusinessItemPhotoCompleted;

        /// <remarks/>
        public event updateBusinessItemPhotoCompletedEventHandler updateBusinessItemPhotoCompleted;

        /// <remarks/>
        public event getBusinessItemRatingByIDCompletedEventHandler getBusinessItemRatingByIDCompleted;

        /// <remarks/>
        public event detailSearchWithRegionAndObiTypeCountCompletedEventHandler detailSearchWithRegionAndObiTypeCountCompleted;

        /// <remarks/>
        public event detailSearchWithRegionCountCompletedEventHandler detailSearchWithRegionCountCompleted;

        /// <remarks/>
        public event detailFineSearchWithRegionAndTimeIntervallAndObiTypeCountCompletedEventHandler detailFineSearchWithRegionAndTimeIntervallAndObiTypeCountCompleted;

        /// <remarks/>
        public event detailFineSearchWithRegionAndTimeIntervallCountCompletedEventHandler detailFineSearchWithRegionAndTimeIntervallCountCompleted;

        /// <remarks/>
        public event detailFineSearchWithRegionAndObiTypeCompletedEventHandler detailFineSearchWithRegionAndObiTypeCompleted;

        /// <remarks/>
        public event detailFineSearchWithRegionCompletedEventHandler detailFineSearchWithRegionCompleted;

        /// <remarks/>
        public event detailFineSearchWithRegionsCompletedEventHandler detailFineSearchWithRegionsCompleted;

        /// <remarks/>
        public event detailFineSearchWithRegionWithoutGratisHtmlCompletedEventHandler detailFineSearchWithRegionWithoutGratisHtmlCompleted;

        /// <remarks/>
        public event detailFineSearchWithRegionAndTimeIntervallAndObiTypeCompletedEventHandler detailFineSearchWithRegionAndTimeIntervallAndObiTypeCompleted;

        /// <remarks/>
        public event detailFineSearchWithRegionAndTimeIntervallCompletedEventHandler detailFineSearchWithRegionAndTimeIntervallCompleted;

        /// <remarks/>
        public event detailFineSearchWithRegionAndTimeIntervallForSZCompletedEventHandler detailFineSearchWithRegionAndTimeIntervallForSZCompleted;

        /// <remarks/>
        public event detailFineSearchWithRegionAndTimeIntervallForSZ_COUNTCompletedEventHandler detailFineSearchWithRegionAndTimeIntervallForSZ_COUNTCompleted;

        /// <remarks/>
        public event detailFineSearchWithRegionAndTimeIntervallOnlyGravesForSZCompletedEventHandler detailFineSearchWithRegionAndTimeIntervallOnlyGravesForSZCompleted;

        /// <remarks/>
        public event detailFineSearchWithRegionAndTimeIntervallOnlyGravesForSZ_COUNTCompletedEventHandler detailFineSearchWithRegionAndTimeIntervallOnlyGravesForSZ_COUNTCompleted;

        /// <remarks/>
        public event detailFineSearchWithRegionAndTimeIntervallOnlyBurialsForSZCompletedEventHandler detailFineSearchWithRegionAndTimeIntervallOnlyBurialsForSZCompleted;

        /// <remarks/>
        public event detailFineSearchWithRegionAndTimeIntervallOnlyBurialsForSZ_COUNTCompletedEventHandler detailFineSearchWithRegionAndTimeIntervallOnlyBurialsForSZ_COUNTCompleted;

        /// <remarks/>
        public event detailFineSearchWithRegionAndTimeIntervallOnlyRelativesForSZCompletedEventHandler detailFineSearchWithRegionAndTimeIntervallOnlyRelativesForSZCompleted;

        /// <remarks/>
        public event detailFineSearchWithRegionAndTimeIntervallOnlyRelativesForSZ_COUNTCompletedEventHandler detailFineSearchWithRegionAndTimeIntervallOnlyRelativesForSZ_COUNTCompleted;

        /// <remarks/>
        public event detailSearchForCMSCompletedEventHandler detailSearchForCMSCompleted;

        /// <remarks/>
        public event detailSearchForCMS2CompletedEventHandler detailSearchForCMS2Completed;

        /// <remarks/>
        public event getGravesofLastIssueCompletedEventHandler getGravesofLastIssueCompleted;

        /// <remarks/>
        public event getGravesofLastIssueFineSearchCompletedEventHandler getGravesofLastIssueFineSearchCompleted;

        /// <remarks/>
        public event getGravesofLastIssueFineSearchWithRegionCompletedEventHandler getGravesofLastIssueFineSearchWithRegionCompleted;

        /// <remarks/>
        public event getGravesofLastIssueFineSearchWithRegionCountCompletedEventHandler getGravesofLastIssueFineSearchWithRegionCountCompleted;

        /// <remarks/>
        public event GetGravesofLastIssueFineSearchWithRegionIdCompletedEventHandler GetGravesofLastIssueFineSearchWithRegionIdCompleted;

        /// <remarks/>
        public event GetGravesofLastIssueFineSearchWithRegionIdCountCompletedEventHandler GetGravesofLastIssueFineSearchWithRegionIdCountCompleted;

        /// <remarks/>
        public event GetByLatestIssueIncludeLaterIssuesFineSearchCompletedEventHandler GetByLatestIssueIncludeLaterIssuesFineSearchCompleted;

        /// <remarks/>
        public event getGravesofLastIssueCountCompletedEventHandler getGravesofLastIssueCountCompleted;

        /// <remarks/>
        public event getInVisibleGravesofLastIssueCompletedEventHandler getInVisibleGravesofLastIssueCompleted;

        /// <remarks/>
        public event setInVisibleGravesofLastIssueToVisibleCompletedEventHandler setInVisibleGravesofLastIssueToVisibleCompleted;

        /// <remarks/>
        public event getGravesOfGivenIssueDateCompletedEventHandler getGravesOfGivenIssueDateCompleted;

        /// <remarks/>
        public event getGravesReportedCompletedEventHandler getGravesReportedCompleted;

        /// <remarks/>
        public event getGravesOfGivenIssueDateCountCompletedEventHandler getGravesOfGivenIssueDateCountCompleted;

        /// <remarks/>
        public event getGravesOfGivenIssueDateFineSearchCompletedEventHandler getGravesOfGivenIssueDateFineSearchCompleted;

        /// <remarks/>
        public event GetGravesBurialCountCompletedEventHandler GetGravesBurialCountCompleted;

        /// <remarks/>
        public event GetGravesBurialCompletedEventHandler GetGravesBurialCompleted;

        /// <remarks/>
        public event getGravesMemoriamCompletedEventHandler getGravesMemoriamCompleted;

        /// <remarks/>
        public event getGravesMemoriamCountCompletedEventHandler getGravesMemoriamCountCompleted;

        /// <remarks/>
        public event GetGravesMemoriamForNotificationCompletedEventHandler GetGravesMemoriamForNotificationCompleted;

        /// <remarks/>
        public event newPasswordCompletedEventHandler newPasswordCompleted;

        /// <remarks/>
        public event getUserByIDCompletedEventHandler getUserByIDCompleted;

        /// <remarks/>
        public event getUserBySsoIdCompletedEventHandler getUserBySsoIdCompleted;

        /// <remarks/>
        public event getUserByStringSsoIdCompletedEventHandler getUserByStringSsoIdCompleted;

        /// <remarks/>
        public event getUserByEmailCompletedEventHandler getUserByEmailCompleted;

        /// <remarks/>
        public event GetUsersForAdminByRegistrationCompletedEventHandler GetUsersForAdminByRegistrationCompleted;

        /// <remarks/>
        public event GetUsersForAdminByLoginCompletedEventHandler GetUsersForAdminByLoginCompleted;

        /// <remarks/>
        public event deleteUserCompletedEventHandler deleteUserCompleted;

        /// <remarks/>
        public event getUserIDByEmailCompletedEventHandler getUserIDByEmailCompleted;

        /// <remarks/>
        public event getFriendsByGraveIDCompletedEventHandler getFriendsByGraveIDCompleted;

        /// <remarks/>
        public event addUserCompletedEventHandler addUserCompleted;

        /// <remarks/>
        public event AddSsoLogUserCompletedEventHandler AddSsoLogUserCompleted;

        /// <remarks/>
        public event AddSsoLogUserExceptionCompletedEventHandler AddSsoLogUserExceptionCompleted;

        /// <remarks/>
        public event addUserForPaymentCompletedEventHandler addUserForPaymentCompleted;

        /// <remarks/>
        public event addUserForBusinessItemCompletedEventHandler addUserForBusinessItemCompleted;

        /// <remarks/>
        public event registerUserCompletedEventHandler registerUserCompleted;

        /// <remarks/>
        public event AddNewUserAgbConfirmationCompletedEventHandler AddNewUserAgbConfirmationCompleted;

        /// <remarks/>
        public event AddNewFwParticipanAgbConfirmationCompletedEventHandler AddNewFwParticipanAgbConfirmationCompleted;

        /// <remarks/>
        public event GetAgbConfirmationByUserIdCompletedEventHandler GetAgbConfirmationByUserIdCompleted;

        /// <remarks/>
        public event GetAgbConfirmationByFwParticipantIdCompletedEventHandler GetAgbConfirmationByFwParticipantIdCompleted;

        /// <remarks/>
        public event verifyUserCompletedEventHandler verifyUserCompleted;

        /// <remarks/>
        public event addUserAsObjCompletedEventHandler addUserAsObjCompleted;

        /// <remarks/>
        public event updateUserCompletedEventHandler updateUserCompleted;

        /// <remarks/>
        public event updateUserAsObjCompletedEventHandler updateUserAsObjCompleted;

        /// <remarks/>
        public event setUserReceiveNewslettersCompletedEventHandler setUserReceiveNewslettersCompleted;

        /// <remarks/>
        public event setUserReceiveNewslettersByEmailCompletedEventHandler setUserReceiveNewslettersByEmailCompleted;

        /// <remarks/>
        public event checkIfEmailAlreadyExistsCompletedEventHandler checkIfEmailAlreadyExistsCompleted;

        /// <remarks/>
        public event loginIDCompletedEventHandler loginIDCompleted;

        /// <remarks/>
        public event loginIDwithTicketAndUserLoginCompletedEventHandler loginIDwithTicketAndUserLoginCompleted;

        /// <remarks/>
        public event loginIDwithSsoClientAndUserLoginCompletedEventHandler loginIDwithSsoClientAndUserLoginCompleted;

        /// <remarks/>
        public event logoutIDwithSSOTokenCompletedEventHandler logoutIDwithSSOTokenCompleted;

        /// <remarks/>
        public event logoutUserwithSSOTokenCompletedEventHandler logoutUserwithSSOTokenCompleted;

        /// <remarks/>
        public event loginIDwithSSOTokenCompletedEventHandler loginIDwithSSOTokenCompleted;

        /// <remarks/>
        public event loginIDwithTicketCompletedEventHandler loginIDwithTicketCompleted;

        /// <remarks/>
        public event loginIDwithTicketAndUserCompletedEventHandler loginIDwithTicketAndUserCompleted;

        /// <remarks/>
        public event loginUserCompletedEventHandler loginUserCompleted;

        /// <remarks/>
        public event checkPaywallPermissionWithUserIDCompletedEventHandler checkPaywallPermissionWithUserIDCompleted;

        /// <remarks/>
        public event checkPaywallPermissionWithUserObjCompletedEventHandler checkPaywallPermissionWithUserObjCompleted;

        /// <remarks/>
        public event graveLoginCompletedEventHandler graveLoginCompleted;

        /// <remarks/>
        public event getEmailsForNewsletterByLicenceHolderCompletedEventHandler getEmailsForNewsletterByLicenceHolderCompleted;

        /// <remarks/>
        public event addUserForCologneCompletedEventHandler addUserForCologneCompleted;

        /// <remarks/>
        public event AcceptUserForBenefitPackageAfterRegistrationCompletedEventHandler AcceptUserForBenefitPackageAfterRegistrationCompleted;

        /// <remarks/>
        public event checkIfGraveFriendExistsCompletedEventHandler checkIfGraveFriendExistsCompleted;

        /// <remarks/>
        public event addNewWeddingPageCompletedEventHandler addNewWeddingPageCompleted;

        /// <remarks/>
        public event addNewWeddingPageAndNewUserCompletedEventHandler addNewWeddingPageAndNewUserCompleted;

        /// <remarks/>
        public event addNewBirthPageCompletedEventHandler addNewBirthPageCompleted;

        /// <remarks/>
        public event addNewBirthPageAndNewUserCompletedEventHandler addNewBirthPageAndNewUserCompleted;

        /// <remarks/>
        public event addNewPetPageCompletedEventHandler addNewPetPageCompleted;

        /// <remarks/>
        public event addNewPetPageAndNewUserCompletedEventHandler addNewPetPageAndNewUserCompleted;

        /// <remarks/>
        public event getAnimationsByLicenceHolderIDCompletedEventHandler getAnimationsByLicenceHolderIDCompleted;

        /// <remarks/>
        public event addAnimationCompletedEventHandler addAnimationCompleted;

        /// <remarks/>
        public event addNewCongratulationPageCompletedEventHandler addNewCongratulationPageCompleted;

        /// <remarks/>
        public event addNewCongratulationPageAndUserCompletedEventHandler addNewCongratulationPageAndUserCompleted;

        /// <remarks/>
        public event addTodesfallmelderCompletedEventHandler addTodesfallmelderCompleted;

        /// <remarks/>
        public event updateTodesfallmelderCompletedEventHandler updateTodesfallmelderCompleted;

        /// <remarks/>
        public event sendTodesfallmeldungenCompletedEventHandler sendTodesfallmeldungenCompleted;

        /// <remarks/>
        public event addGraveReportWithObjCompletedEventHandler addGraveReportWithObjCompleted;

        /// <remarks/>
        public event addGraveReportWithParamsCompletedEventHandler addGraveReportWithParamsCompleted;

        /// <remarks/>
        public event updateGraveReportVitualGiftsByIdCompletedEventHandler updateGraveReportVitualGiftsByIdCompleted;

        /// <remarks/>
        public event checkGraveReportWithParamsCompletedEventHandler checkGraveReportWithParamsCompleted;

        /// <remarks/>
        public event getGraveReportByIDCompletedEventHandler getGraveReportByIDCompleted;

        /// <remarks/>
        public event getGraveReportsByGraveIDCompletedEventHandler getGraveReportsByGraveIDCompleted;

        /// <remarks/>
        public event getGraveReportByEmailCompletedEventHandler getGraveReportByEmailCompleted;

        /// <remarks/>
        public event GetGraveReportsByEmailWithoutLimitationCompletedEventHandler GetGraveReportsByEmailWithoutLimitationCompleted;

        /// <remarks/>
        public event updateGraveReportCompletedEventHandler updateGraveReportCompleted;

        /// <remarks/>
        public event DeleteGraveReportCompletedEventHandler DeleteGraveReportCompleted;

        /// <remarks/>
        public event verifyGraveReportCompletedEventHandler verifyGraveReportCompleted;

        /// <remarks/>
        public event SendMemorialDayEmailsCompletedEventHandler SendMemorialDayEmailsCompleted;

        /// <remarks/>
        public event sendAnonymousInvitationCompletedEventHandler sendAnonymousInvitationCompleted;

        /// <remarks/>
        public event sendWeeklyGraveStatisticsCompletedEventHandler sendWeeklyGraveStatisticsCompleted;

        /// <remarks/>
        public event sendMemorialDayReminderCompletedEventHandler sendMemorialDayReminderCompleted;

        /// <remarks/>
        public event sendInvitationCompletedEventHandler sendInvitationCompleted;

        /// <remarks/>
        public event log4netLogMessageCompletedEventHandler log4netLogMessageCompleted;

        /// <remarks/>
        public event loggingCompletedEventHandler loggingCompleted;

        /// <remarks/>
        public event loggingMediaServerCompletedEventHandler loggingMediaServerCompleted;

        /// <remarks/>
        public event errorLogCompletedEventHandler errorLogCompleted;

        /// <remarks/>
        public event CriticalErrorLogCompletedEventHandler CriticalErrorLogCompleted;

        /// <remarks/>
        public event errorLogMediaServerCompletedEventHandler errorLogMediaServerCompleted;

        /// <remarks/>
        public event SwitchErrorLogActivityCompletedEventHandler SwitchErrorLogActivityCompleted;

        /// <remarks/>
        public event SwitchDebugLogActivityCompletedEventHandler SwitchDebugLogActivityCompleted;

        /// <remarks/>
        public event CheckAllGravesForPaymentStatusVorteilskombiCompletedEventHandler CheckAllGravesForPaymentStatusVorteilskombiCompleted;

        /// <remarks/>
        public event checkPaymentStatusCompletedEventHandler checkPaymentStatusCompleted;

        /// <remarks/>
        public event addPaymentItemCompletedEventHandler addPaymentItemCompleted;

        /// <remarks/>
        public event addPaymentItemAsObjCompletedEventHandler addPaymentItemAsObjCompleted;

        /// <remarks/>
        public event addPaymentItemForInvoiceCompletedEventHandler addPaymentItemForInvoiceCompleted;

        /// <remarks/>
        public event updatePaymentItemCompletedEventHandler updatePaymentItemCompleted;

        /// <remarks/>
        public event deletePaymentItemCompletedEventHandler deletePaymentItemCompleted;

        /// <remarks/>
        public event getPaymentItemByIDCompletedEventHandler getPaymentItemByIDCompleted;

        /// <remarks/>
        public event getPaymentItemsByGraveIDCompletedEventHandler getPaymentItemsByGraveIDCompleted;

        /// <remarks/>
        public event getNewestContentCompletedEventHandler getNewestContentCompleted;

        /// <remarks/>
        public event AddNewCandleWallByLicenseHolderCompletedEventHandler AddNewCandleWallByLicenseHolderCompleted;

        /// <remarks/>
        public event deleteVirtaulgiftwallByIDCompletedEventHandler deleteVirtaulgiftwallByIDCompleted;

        /// <remarks/>
        public event getHallStatisticCompletedEventHandler getHallStatisticCompleted;

        /// <remarks/>
        public event getVirtualGiftwallCountByWallIDCompletedEventHandler getVirtualGiftwallCountByWallIDCompleted;

        /// <remarks/>
        public event getGravesCountByWallIDCompletedEventHandler getGravesCountByWallIDCompleted;

        /// <remarks/>
        public event deleteWallCompletedEventHandler deleteWallCompleted;

        /// <remarks/>
        public event updateWallCompletedEventHandler updateWallCompleted;

        /// <remarks/>
        public event updateGraveWallCompletedEventHandler updateGraveWallCompleted;

        /// <remarks/>
        public event getStarToHeavenByPositionCompletedEventHandler getStarToHeavenByPositionCompleted;

        /// <remarks/>
        public event addAnimatinToAnimationMappingCompletedEventHandler addAnimatinToAnimationMappingCompleted;

        /// <remarks/>
        public event getStarPositionIDByGraveIDCompletedEventHandler getStarPositionIDByGraveIDCompleted;

        /// <remarks/>
        public event getWallIDByGraveIDCompletedEventHandler getWallIDByGraveIDCompleted;

        /// <remarks/>
        public event removeStarOnHeavenByGraveIDCompletedEventHandler removeStarOnHeavenByGraveIDCompleted;

        /// <remarks/>
        public event removeGraveWallByGraveIDCompletedEventHandler removeGraveWallByGraveIDCompleted;

        /// <remarks/>
        public event addHallCompletedEventHandler addHallCompleted;

        /// <remarks/>
        public event addHeavenToWallCompletedEventHandler addHeavenToWallCompleted;

        /// <remarks/>
        public event addWallTypeForHallCompletedEventHandler addWallTypeForHallCompleted;

        /// <remarks/>
        public event addStarTypeForHallCompletedEventHandler addStarTypeForHallCompleted;

        /// <remarks/>
        public event addWallToHallCompletedEventHandler addWallToHallCompleted;

        /// <remarks/>
        public event GetStarTypeByLicenceHolderCompletedEventHandler GetStarTypeByLicenceHolderCompleted;

        /// <remarks/>
        public event GetWallTypeByLicenceHolderCompletedEventHandler GetWallTypeByLicenceHolderCompleted;

        /// <remarks/>
        public event findPosForVirtualGiftOnWallCompletedEventHandler findPosForVirtualGiftOnWallCompleted;

        /// <remarks/>
        public event getAnimationsForWallCompletedEventHandler getAnimationsForWallCompleted;

        /// <remarks/>
        public event getVirtualGiftWallCountByWallTypeIDCompletedEventHandler getVirtualGiftWallCountByWallTypeIDCompleted;

        /// <remarks/>
        public event getVirtualGiftsOnWallByGraveIDCompletedEventHandler getVirtualGiftsOnWallByGraveIDCompleted;

        /// <remarks/>
        public event getVirtualGiftByRegionalGiftIDCompletedEventHandler getVirtualGiftByRegionalGiftIDCompleted;

        /// <remarks/>
        public event getGraveByRegionalGiftIDCompletedEventHandler getGraveByRegionalGiftIDCompleted;

        /// <remarks/>
        public event addVirtualGiftToWallCompletedEventHandler addVirtualGiftToWallCompleted;

        /// <remarks/>
        public event addGraveToWallCompletedEventHandler addGraveToWallCompleted;

        /// <remarks/>
        public event getHallByLicenceHolderIDCompletedEventHandler getHallByLicenceHolderIDCompleted;

        /// <remarks/>
        public event getHeavenByLicenceHolderIDCompletedEventHandler getHeavenByLicenceHolderIDCompleted;

        /// <remarks/>
        public event getHeavenByLicenceHolderIDWithPositionCompletedEventHandler getHeavenByLicenceHolderIDWithPositionCompleted;

        /// <remarks/>
        public event getHighestPositionOfStartToHeavenCompletedEventHandler getHighestPositionOfStartToHeavenCompleted;

        /// <remarks/>
        public event checkStarToHeavenByLicenceHolderIDWithPositionCompletedEventHandler checkStarToHeavenByLicenceHolderIDWithPositionCompleted;

        /// <remarks/>
        public event addStarToHeavenCompletedEventHandler addStarToHeavenCompleted;

        /// <remarks/>
        public event getVirtualGiftsByWallIDCompletedEventHandler getVirtualGiftsByWallIDCompleted;

        /// <remarks/>
        public event getGravesByWallIDCompletedEventHandler getGravesByWallIDCompleted;

        /// <remarks/>
        public event GetCitiesByPlzCompletedEventHandler GetCitiesByPlzCompleted;

        /// <remarks/>
        public event GetCitiesByRegionCompletedEventHandler GetCitiesByRegionCompleted;

        /// <remarks/>
        public event GetRegionsByCityCompletedEventHandler GetRegionsByCityCompleted;

        /// <remarks/>
        public event AddCityCompletedEventHandler AddCityCompleted;

        /// <remarks/>
        public event fullTextSearchCompletedEventHandler fullTextSearchCompleted;

        /// <remarks/>
        public event fullTextSearchCountCompletedEventHandler fullTextSearchCountCompleted;

        /// <remarks/>
        public event reg_checkDomainCompletedEventHandler reg_checkDomainCompleted;

        /// <remarks/>
        public event getLastVisitGravesCompletedEventHandler getLastVisitGravesCompleted;

        /// <remarks/>
        public event getLastVisitGravesCountCompletedEventHandler getLastVisitGravesCountCompleted;

        /// <remarks/>
        public event getLastVisitGravesFineSearchCompletedEventHandler getLastVisitGravesFineSearchCompleted;

        /// <remarks/>
        public event reg_createGraveCompletedEventHandler reg_createGraveCompleted;

        /// <remarks/>
        public event reg_createGraveForGenCompletedEventHandler reg_createGraveForGenCompleted;

        /// <remarks/>
        public event reg_createGraveAndUserCompletedEventHandler reg_createGraveAndUserCompleted;

        /// <remarks/>
        public event reg_createGraveAndUserForGenCompletedEventHandler reg_createGraveAndUserForGenCompleted;

        /// <remarks/>
        public event mergeGravesCompletedEventHandler mergeGravesCompleted;

        /// <remarks/>
        public event addGraveAsObjCompletedEventHandler addGraveAsObjCompleted;

        /// <remarks/>
        public event deleteGraveByIDCompletedEventHandler deleteGraveByIDCompleted;

        /// <remarks/>
        public event DeleteGraveContentsByIdCompletedEventHandler DeleteGraveContentsByIdCompleted;

        /// <remarks/>
        public event DeleteGraveContentsWithUserByIdCompletedEventHandler DeleteGraveContentsWithUserByIdCompleted;
        
        /// <remarks/>
        public event addBurialAsObjCompletedEventHandler addBurialAsObjCompleted;

        /// <remarks/>
        public event addRelativeAsObjCompletedEventHandler addRelativeAsObjCompleted;

        /// <remarks/>
        public event addImportedGraveCompletedEventHandler addImportedGraveCompleted;

        /// <remarks/>
        public event getGraveByIDCompletedEventHandler getGraveByIDCompleted;

        /// <remarks/>
        public event getGraveByImportIDCompletedEventHandler getGraveByImportIDCompleted;

        /// <remarks/>
        public event getGravesByOwnerIDCompletedEventHandler getGravesByOwnerIDCompleted;

        /// <remarks/>
        public event getGravesByBusinessItemIDCompletedEventHandler getGravesByBusinessItemIDCompleted;

        /// <remarks/>
        public event getGravesByBusinessItemIDCountCompletedEventHandler getGravesByBusinessItemIDCountCompleted;

        /// <remarks/>
        public event getGravesByBusinessItemIDLimitedCompletedEventHandler getGravesByBusinessItemIDLimitedCompleted;

        /// <remarks/>
        public event getGravesByBusinessItemIDWithPagingCompletedEventHandler getGravesByBusinessItemIDWithPagingCompleted;

        /// <remarks/>
        public event getAllRegionGravesCompletedEventHandler getAllRegionGravesCompleted;

        /// <remarks/>
        public event getRegionGravesCompletedEventHandler getRegionGravesCompleted;

        /// <remarks/>
        public event getProminentGravesCompletedEventHandler getProminentGravesCompleted;

        /// <remarks/>
        public event getGlobalProminentGravesCompletedEventHandler getGlobalProminentGravesCompleted;

        /// <remarks/>
        public event GetGlobalProminentGravesCompletedEventHandler GetGlobalProminentGravesCompleted;

        /// <remarks/>
        public event getProminentGravesFineSearchCompletedEventHandler getProminentGravesFineSearchCompleted;

        /// <remarks/>
        public event GetByLocalProminentCompletedEventHandler GetByLocalProminentCompleted;

        /// <remarks/>
        public event GetLocalProminentGraveCountCompletedEventHandler GetLocalProminentGraveCountCompleted;

        /// <remarks/>
        public event getProminentGravesFineSearchSortWeddingCompletedEventHandler getProminentGravesFineSearchSortWeddingCompleted;

        /// <remarks/>
        public event getProminentGravesCountCompletedEventHandler getProminentGravesCountCompleted;

        /// <remarks/>
        public event getProminentGravesWithOwnImageCompletedEventHandler getProminentGravesWithOwnImageCompleted;

        /// <remarks/>
        public event getGlobalProminentGravesWithOwnImageCompletedEventHandler getGlobalProminentGravesWithOwnImageCompleted;

        /// <remarks/>
        public event getNewestGravesCompletedEventHandler getNewestGravesCompleted;

        /// <remarks/>
        public event getGravesByFirmIDCompletedEventHandler getGravesByFirmIDCompleted;

        /// <remarks/>
        public event getFirmsWithSitesCompletedEventHandler getFirmsWithSitesCompleted;

        /// <remarks/>
        public event getNewestGravesFineSearchCompletedEventHandler getNewestGravesFineSearchCompleted;

        /// <remarks/>
        public event getNewestGravesFineSearchCMSCompletedEventHandler getNewestGravesFineSearchCMSCompleted;

        /// <remarks/>
        public event getNewestGravesFineSearchCountCompletedEventHandler getNewestGravesFineSearchCountCompleted;

        /// <remarks/>
        public event getNewestGravesFineSearchCountCMSCompletedEventHandler getNewestGravesFineSearchCountCMSCompleted;

        /// <remarks/>
        public event getNewestGravesForCMSCompletedEventHandler getNewestGravesForCMSCompleted;

        /// <remarks/>
        public event getMostHitsGravesCompletedEventHandler getMostHitsGravesCompleted;

        /// <remarks/>
        public event getMostHitsGravesFineSearchCompletedEventHandler getMostHitsGravesFineSearchCompleted;

        /// <remarks/>
        public event getMostHitsGravesCountCompletedEventHandler getMostHitsGravesCountCompleted;

        /// <remarks/>
        public event GetMostHitsGravesFineSearchByRegionCompletedEventHandler GetMostHitsGravesFineSearchByRegionCompleted;

        /// <remarks/>
        public event GetMostHitsGravesByRegionCountCompletedEventHandler GetMostHitsGravesByRegionCountCompleted;

        /// <remarks/>
        public event getMostHitsPremiumGravesCountCompletedEventHandler getMostHitsPremiumGravesCountCompleted;

        /// <remarks/>
        public event getGravesByObituaryTypeIdsCompletedEventHandler getGravesByObituaryTypeIdsCompleted;

        /// <remarks/>
        public event getYearDayGravesCompletedEventHandler getYearDayGravesCompleted;

        /// <remarks/>
        public event getMostHitsPremiumGravesCompletedEventHandler getMostHitsPremiumGravesCompleted;

        /// <remarks/>
        public event getMostHitsPremiumGravesFineSearchCompletedEventHandler getMostHitsPremiumGravesFineSearchCompleted;

        /// <remarks/>
        public event getPremiumGravesCompletedEventHandler getPremiumGravesCompleted;

        /// <remarks/>
        public event getPremiumGravesCountCompletedEventHandler getPremiumGravesCountCompleted;

        /// <remarks/>
        public event getMostHitsPremiumGravesRandomCompletedEventHandler getMostHitsPremiumGravesRandomCompleted;

        /// <remarks/>
        public event getGravesWithIntervallCompletedEventHandler getGravesWithIntervallCompleted;

        /// <remarks/>
        public event getGravesByEditorIDCompletedEventHandler getGravesByEditorIDCompleted;

        /// <remarks/>
        public event getGravesByFriendIDCompletedEventHandler getGravesByFriendIDCompleted;

        /// <remarks/>
        public event deleteFriendCompletedEventHandler deleteFriendCompleted;

        /// <remarks/>
        public event getGraveCountCompletedEventHandler getGraveCountCompleted;

        /// <remarks/>
        public event getGravesForMemorialDayCompletedEventHandler getGravesForMemorialDayCompleted;

        /// <remarks/>
        public event getGravesForMemorialDayFineSearchCompletedEventHandler getGravesForMemorialDayFineSearchCompleted;

        /// <remarks/>
        public event GetGravesForGivingThanksCompletedEventHandler GetGravesForGivingThanksCompleted;

        /// <remarks/>
        public event getGravesForMemorialDayFineSearchCountCompletedEventHandler getGravesForMemorialDayFineSearchCountCompleted;

        /// <remarks/>
        public event getGraveIDByDomainNameCompletedEventHandler getGraveIDByDomainNameCompleted;

        /// <remarks/>
        public event getEditorsByGraveIDCompletedEventHandler getEditorsByGraveIDCompleted;

        /// <remarks/>
        public event deleteEditorCompletedEventHandler deleteEditorCompleted;

        /// <remarks/>
        public event checkIfEditorExistsCompletedEventHandler checkIfEditorExistsCompleted;

        /// <remarks/>
        public event searchGraveByNameCompletedEventHandler searchGraveByNameCompleted;
    }
}
