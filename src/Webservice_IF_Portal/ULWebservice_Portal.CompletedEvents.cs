/*
 * Declares one public completion event for each remote operation of a SOAP client proxy built on
 * SoapHttpClientProtocol. The events are grouped by name: comments, Google delete requests, mail
 * sending, media, event planning, business items with their ratings, categories and properties,
 * news, articles, menu items, licence holders, ads, breeds, payments, photo albums, regions and
 * per-date statistics. Each event has its own delegate type, so a subscriber chooses the exact
 * operation whose result it wants by attaching to that event. The events hold no other state, and
 * each starts with no handler attached on every proxy instance.
 */
namespace ImportApp.Webservice_IF_Portal {
    public partial class ULWebservice_Portal : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Each event here is field-like, so it stays null until the first handler is attached with
        /// +=. Any code in this class that raises one must test for null first, or a completion
        /// with no subscribers throws NullReferenceException.
        /// </summary>
        public event GetCommentsByEntryIDAndTypeForCMSCompletedEventHandler GetCommentsByEntryIDAndTypeForCMSCompleted;
        
        /// <summary>
        /// AddCommentByCompleted and AddVerifiedCommentByCompleted are separate members with
        /// separate delegate types. A handler attached to one is never called through the other, so
        /// a caller that needs both must subscribe twice.
        /// </summary>
        public event AddCommentByCompletedEventHandler AddCommentByCompleted;
        
        public event AddVerifiedCommentByCompletedEventHandler AddVerifiedCommentByCompleted;
        
        /// <summary>
        /// Names that start in lowercase, such as verifyCommentCompleted, are public identifiers in
        /// their own right. C# names are case-sensitive, so changing only the case renames the
        /// event and breaks every subscriber compiled against the old spelling.
        /// </summary>
        public event verifyCommentCompletedEventHandler verifyCommentCompleted;
        
        /// <summary>
        /// The Google delete request events each report through their own member: add, list by
        /// pre-processed state, list all, list by Lh, delete and mark processed. Code that follows
        /// a request through several steps must attach to every step it starts.
        /// </summary>
        public event AddGoogleDeleteRequestCompletedEventHandler AddGoogleDeleteRequestCompleted;
        
        public event GetGoogleDeleteRequestsByPreProcessedCompletedEventHandler GetGoogleDeleteRequestsByPreProcessedCompleted;
        
        /// <summary>
        /// GetAllGoogleDeleteRequestsCompleted and GetAllGoogleDeletesByLhCompleted are distinct
        /// members, and nothing declared here links one to the other.
        /// </summary>
        public event GetAllGoogleDeleteRequestsCompletedEventHandler GetAllGoogleDeleteRequestsCompleted;
        
        public event GetAllGoogleDeletesByLhCompletedEventHandler GetAllGoogleDeletesByLhCompleted;
        
        /// <summary>
        /// Outside this class, only += and -= are allowed on an event. Assigning with = or invoking
        /// the event from a caller does not compile, so one subscriber cannot wipe out the handlers
        /// of another.
        /// </summary>
        public event CheckAndDeleteTabmodulesFromServerCompletedEventHandler CheckAndDeleteTabmodulesFromServerCompleted;
        
        public event DeleteGoogleDeleteRequestCompletedEventHandler DeleteGoogleDeleteRequestCompleted;
        
        /// <summary>
        /// A handler attached twice runs twice. Removing with -= takes out one occurrence, the last
        /// one added, so code that subscribes on every load and never unsubscribes sees its handler
        /// run once per earlier subscription.
        /// </summary>
        public event UpdateGoogleDeleteRequestToProcessedCompletedEventHandler UpdateGoogleDeleteRequestToProcessedCompleted;
        
        /// <summary>
        /// The two abuse mail events and the personal message event are independent. A handler
        /// meant to react to any of these sends must be attached to each of the three.
        /// </summary>
        public event sendReportAbuseMailCompletedEventHandler sendReportAbuseMailCompleted;
        
        public event sendReportGeneralAbuseMailCompletedEventHandler sendReportGeneralAbuseMailCompleted;
        
        public event sendPersonalMessageCompletedEventHandler sendPersonalMessageCompleted;
        
        /// <summary>
        /// Handlers run in the order they were attached. If one throws, the handlers after it are
        /// skipped for that invocation, and the exception passes to whatever code raised the event.
        /// </summary>
        public event getAllCitysForImportCompletedEventHandler getAllCitysForImportCompleted;
        
        /// <summary>
        /// getVideoByIDCompleted and the three getNewest events that follow are separate members. A
        /// handler on one media event is not called when another media event is raised.
        /// </summary>
        public event getVideoByIDCompletedEventHandler getVideoByIDCompleted;
        
        public event getNewestVideosCompletedEventHandler getNewestVideosCompleted;
        
        public event getNewestAudiosCompletedEventHandler getNewestAudiosCompleted;
        
        public event getNewestPhotoCompletedEventHandler getNewestPhotoCompleted;
        
        /// <summary>
        /// The event planning group starts here. Events, checklist items, people, pitches, budget
        /// items and guest lists each have their own add, remove, update and lookup completions,
        /// all on the same proxy instance.
        /// </summary>
        public event GetEventsByUserIDCompletedEventHandler GetEventsByUserIDCompleted;
        
        /// <summary>
        /// Events are instance members. Handlers attached to AddEventCompleted on one proxy object
        /// are not called when a different ULWebservice_Portal object raises its own
        /// AddEventCompleted.
        /// </summary>
        public event AddEventCompletedEventHandler AddEventCompleted;
        
        public event RemoveEventCompletedEventHandler RemoveEventCompleted;
        
        public event UpdateEventCompletedEventHandler UpdateEventCompleted;
        
        /// <summary>
        /// GetCheckListItemsByEventIDCompleted and GetCheckListItemByIDCompleted differ by only a
        /// few letters, yet they are separate events. A handler attached to the wrong one is simply
        /// never called for the other.
        /// </summary>
        public event GetCheckListItemsByEventIDCompletedEventHandler GetCheckListItemsByEventIDCompleted;
        
        public event AddCheckListItemCompletedEventHandler AddCheckListItemCompleted;
        
        public event RemoveCheckListItemCompletedEventHandler RemoveCheckListItemCompleted;
        
        public event UpdateCheckListItemCompletedEventHandler UpdateCheckListItemCompleted;
        
        public event GetCheckListItemByIDCompletedEventHandler GetCheckListItemByIDCompleted;
        
        /// <summary>
        /// The PL prefix is part of each member name as it stands. Renaming to drop or change the
        /// prefix breaks every subscriber that uses the current name.
        /// </summary>
        public event GetPLPeopleByEventIDCompletedEventHandler GetPLPeopleByEventIDCompleted;
        
        public event GetPLCheckListCategoriesCompletedEventHandler GetPLCheckListCategoriesCompleted;
        
        public event GetPLCheckListPlanningDataCompletedEventHandler GetPLCheckListPlanningDataCompleted;
        
        public event GetPLCheckListItemsByCategoryCompletedEventHandler GetPLCheckListItemsByCategoryCompleted;
        
        public event GetPLCheckListItemsByPersonCompletedEventHandler GetPLCheckListItemsByPersonCompleted;
        
        public event GetPLCheckListItemsWithoutPersonCompletedEventHandler GetPLCheckListItemsWithoutPersonCompleted;
        
        /// <summary>
        /// The spelling Intervall is part of the public member name. Correcting it renames the
        /// event, and every subscriber must change with it.
        /// </summary>
        public event GetPLCheckListItemsByTimeIntervallCompletedEventHandler GetPLCheckListItemsByTimeIntervallCompleted;
        
        public event GetEventByIDCompletedEventHandler GetEventByIDCompleted;
        
        /// <summary>
        /// GetDemoEventCompleted is its own member next to GetEventByIDCompleted. A handler on
        /// either one is not reached through the other.
        /// </summary>
        public event GetDemoEventCompletedEventHandler GetDemoEventCompleted;
        
        public event GetPLCheckListCategoryByIDCompletedEventHandler GetPLCheckListCategoryByIDCompleted;
        
        /// <summary>
        /// SetPLCheckListItemDoneByIDCompleted is independent of UpdateCheckListItemCompleted. A
        /// view that reacts to both kinds of checklist change must be attached to both.
        /// </summary>
        public event SetPLCheckListItemDoneByIDCompletedEventHandler SetPLCheckListItemDoneByIDCompleted;
        
        public event GetPLPeopleByIDCompletedEventHandler GetPLPeopleByIDCompleted;
        
        public event GetPLPeopleTypeByIDCompletedEventHandler GetPLPeopleTypeByIDCompleted;
        
        /// <summary>
        /// While a handler is attached, the event holds a delegate that references the handler's
        /// target. A long-lived proxy therefore keeps its subscribers alive until they detach with
        /// -=.
        /// </summary>
        public event AddPeopleCompletedEventHandler AddPeopleCompleted;
        
        public event UpdatePeopleCompletedEventHandler UpdatePeopleCompleted;
        
        public event RemovePeopleCompletedEventHandler RemovePeopleCompleted;
        
        /// <summary>
        /// The people events come in layers: AddPeople, UpdatePeople and RemovePeople first, then
        /// the EventPeople and ChecklistPeople add and remove events. Each layer has its own
        /// members, and subscribing to one layer does not cover another.
        /// </summary>
        public event AddEventPeopleCompletedEventHandler AddEventPeopleCompleted;
        
        public event RemoveEventPeopleCompletedEventHandler RemoveEventPeopleCompleted;
        
        public event AddChecklistPeopleCompletedEventHandler AddChecklistPeopleCompleted;
        
        public event RemoveChecklistPeopleCompletedEventHandler RemoveChecklistPeopleCompleted;
        
        /// <summary>
        /// RemoveAllChecklistPeopleByChecklistItemIDCompleted is distinct from
        /// RemoveChecklistPeopleCompleted. Subscribers to one are not called when the other is
        /// raised.
        /// </summary>
        public event RemoveAllChecklistPeopleByChecklistItemIDCompletedEventHandler RemoveAllChecklistPeopleByChecklistItemIDCompleted;
        
        public event GetPLChecklistPersonByItemIDCompletedEventHandler GetPLChecklistPersonByItemIDCompleted;
        
        /// <summary>
        /// GetChecklistItemsCountCompleted and GetChecklistItemsDoneCountCompleted are separate
        /// events. A display that combines both values has to wait for both completions, because
        /// either one may arrive first.
        /// </summary>
        public event GetChecklistItemsCountCompletedEventHandler GetChecklistItemsCountCompleted;
        
        public event GetChecklistItemsDoneCountCompletedEventHandler GetChecklistItemsDoneCountCompleted;
        
        /// <summary>
        /// AddChecklistPresetCompleted and, further down, AddBudgetPresetCompleted share a naming
        /// pattern but are unrelated members with their own delegate types.
        /// </summary>
        public event AddChecklistPresetCompletedEventHandler AddChecklistPresetCompleted;
        
        /// <summary>
        /// The pitch events run from lookups by ID and by event, through add, remove and update,
        /// then business categories and criteria, pitch categories and criteria, and finally the
        /// verification events.
        /// </summary>
        public event GetPitchByIDCompletedEventHandler GetPitchByIDCompleted;
        
        public event GetPitchesByEventIDCompletedEventHandler GetPitchesByEventIDCompleted;
        
        public event AddPitchCompletedEventHandler AddPitchCompleted;
        
        public event RemovePitchCompletedEventHandler RemovePitchCompleted;
        
        public event UpdatePitchCompletedEventHandler UpdatePitchCompleted;
        
        public event GetPitchBusinessCategoriesCompletedEventHandler GetPitchBusinessCategoriesCompleted;
        
        public event GetPitchBusinessCategoryByIDCompletedEventHandler GetPitchBusinessCategoryByIDCompleted;
        
        public event GetPitchBusinessCriteriaByIDCompletedEventHandler GetPitchBusinessCriteriaByIDCompleted;
        
        public event GetPitchBusinessCriteriasByBusinessCategoryIDCompletedEventHandler GetPitchBusinessCriteriasByBusinessCategoryIDCompleted;
        
        public event AddPitchCategoryCompletedEventHandler AddPitchCategoryCompleted;
        
        /// <summary>
        /// The plural spelling Criterias is part of several public pitch member names. Each of
        /// those events is referenced by that exact spelling.
        /// </summary>
        public event AddPitchCriteriasCompletedEventHandler AddPitchCriteriasCompleted;
        
        public event GetPitchCategoriesByPitchIDCompletedEventHandler GetPitchCategoriesByPitchIDCompleted;
        
        public event GetPitchCriteriasByCategoryIDCompletedEventHandler GetPitchCriteriasByCategoryIDCompleted;
        
        /// <summary>
        /// SendPitchVerificationMailCompleted, PitchVerificationCompleted and
        /// GetPitchByVerificationCompleted are three independent events. Nothing declared here
        /// orders them, so code that needs them in sequence must arrange that order itself.
        /// </summary>
        public event SendPitchVerificationMailCompletedEventHandler SendPitchVerificationMailCompleted;
        
        public event PitchVerificationCompletedEventHandler PitchVerificationCompleted;
        
        public event GetPitchByVerificationCompletedEventHandler GetPitchByVerificationCompleted;
        
        /// <summary>
        /// The budget events cover single-item lookup and edits, lists by event and by category,
        /// categories, totals and paid totals. Each of these reports through its own member.
        /// </summary>
        public event GetBudgetItemCompletedEventHandler GetBudgetItemCompleted;
        
        public event AddBudgetItemCompletedEventHandler AddBudgetItemCompleted;
        
        public event RemoveBudgetItemCompletedEventHandler RemoveBudgetItemCompleted;
        
        public event UpdateBudgetItemCompletedEventHandler UpdateBudgetItemCompleted;
        
        public event GetPLBudgetItemsByEventIDCompletedEventHandler GetPLBudgetItemsByEventIDCompleted;
        
        public event GetPLBudgetItemsByCategoryIDCompletedEventHandler GetPLBudgetItemsByCategoryIDCompleted;
        
        public event GetPLBudgetCategoriesCompletedEventHandler GetPLBudgetCategoriesCompleted;
        
        public event GetPLBudgetCategoryByIDCompletedEventHandler GetPLBudgetCategoryByIDCompleted;
        
        /// <summary>
        /// Totals come in four events: by category or overall, each in a plain and a paid form.
        /// Showing the total and the paid amount side by side therefore depends on two separate
        /// completions.
        /// </summary>
        public event GetPLBudgetTotalByCategoryIDCompletedEventHandler GetPLBudgetTotalByCategoryIDCompleted;
        
        public event GetPLBudgetTotalPaidByCategoryIDCompletedEventHandler GetPLBudgetTotalPaidByCategoryIDCompleted;
        
        /// <summary>
        /// GetPLBudgetTotalCompleted and GetPLBudgetTotalPaidCompleted have no category in their
        /// names, unlike the two events above them. They remain independent of those by-category
        /// events.
        /// </summary>
        public event GetPLBudgetTotalCompletedEventHandler GetPLBudgetTotalCompleted;
        
        public event GetPLBudgetTotalPaidCompletedEventHandler GetPLBudgetTotalPaidCompleted;
        
        /// <summary>
        /// SetPLBudgetItemPaidByIDCompleted is its own event. Handlers attached to
        /// UpdateBudgetItemCompleted are not called through it.
        /// </summary>
        public event SetPLBudgetItemPaidByIDCompletedEventHandler SetPLBudgetItemPaidByIDCompleted;
        
        public event AddBudgetPresetCompletedEventHandler AddBudgetPresetCompleted;
        
        /// <summary>
        /// The guest list events cover groups, guests (by event, group or table, and escorts by
        /// guest), invitations, tables and counts. Each of these is a separate member.
        /// </summary>
        public event GetPLGuestlistGroupsByEventIDCompletedEventHandler GetPLGuestlistGroupsByEventIDCompleted;
        
        public event GetPLGuestlistGuestsByGuestlistEventIDCompletedEventHandler GetPLGuestlistGuestsByGuestlistEventIDCompleted;
        
        public event GetPLGuestlistGuestsByGroupIDCompletedEventHandler GetPLGuestlistGuestsByGroupIDCompleted;
        
        public event GetPLGuestlistEscortGuestsByGuestIDCompletedEventHandler GetPLGuestlistEscortGuestsByGuestIDCompleted;
        
        /// <summary>
        /// GetPLGuestlistGuestCompleted is distinct from the list events just above it. A handler
        /// on a list event does not receive the single-guest completion.
        /// </summary>
        public event GetPLGuestlistGuestCompletedEventHandler GetPLGuestlistGuestCompleted;
        
        public event AddPLGuestlistGuestCompletedEventHandler AddPLGuestlistGuestCompleted;
        
        public event RemovePLGuestlistGuestCompletedEventHandler RemovePLGuestlistGuestCompleted;
        
        public event UpdatePLGuestlistGuestCompletedEventHandler UpdatePLGuestlistGuestCompleted;
        
        public event GetPLGuestlistGroupCompletedEventHandler GetPLGuestlistGroupCompleted;
        
        public event AddPLGuestlistGroupCompletedEventHandler AddPLGuestlistGroupCompleted;
        
        public event RemovePLGuestlistGroupCompletedEventHandler RemovePLGuestlistGroupCompleted;
        
        public event UpdatePLGuestlistGroupCompletedEventHandler UpdatePLGuestlistGroupCompleted;
        
        /// <summary>
        /// GetPLGuestlistItemsCountCompleted and GetPLGuestlistInvitationsCountCompleted are
        /// separate counting events, each with its own subscribers.
        /// </summary>
        public event GetPLGuestlistItemsCountCompletedEventHandler GetPLGuestlistItemsCountCompleted;
        
        public event GetPLGuestlistEventsCompletedEventHandler GetPLGuestlistEventsCompleted;
        
        public event GetPLGuestlistInvitationsByGuestCompletedEventHandler GetPLGuestlistInvitationsByGuestCompleted;
        
        public event GetPLGuestlistInvitationCompletedEventHandler GetPLGuestlistInvitationCompleted;
        
        public event UpdatePLGuestlistInvitationCompletedEventHandler UpdatePLGuestlistInvitationCompleted;
        
        public event GetPLGuestlistInvitationsCountCompletedEventHandler GetPLGuestlistInvitationsCountCompleted;
        
        /// <summary>
        /// The invited, accepted and refused counts arrive through three events. A summary built
        /// from all three must hold each value until the other two have arrived.
        /// </summary>
        public event GetPLGuestlistCountInvitedByEventCompletedEventHandler GetPLGuestlistCountInvitedByEventCompleted;
        
        public event GetPLGuestlistCountAcceptedByEventCompletedEventHandler GetPLGuestlistCountAcceptedByEventCompleted;
        
        public event GetPLGuestlistCountRefusedByEventCompletedEventHandler GetPLGuestlistCountRefusedByEventCompleted;
        
        /// <summary>
        /// GetPLGuestlistTablesByEventIDCompleted and GetPLGuestlistGuestsByTableIDCompleted are
        /// separate. Handlers on the table list are not told about guest lists per table.
        /// </summary>
        public event GetPLGuestlistTablesByEventIDCompletedEventHandler GetPLGuestlistTablesByEventIDCompleted;
        
        public event GetPLGuestlistGuestsByTableIDCompletedEventHandler GetPLGuestlistGuestsByTableIDCompleted;
        
        /// <summary>
        /// The rating events mix getX, addX and GetX spellings. Each spelling is a distinct public
        /// member, and a subscriber must match the exact case.
        /// </summary>
        public event getBusinessItemRatingByVerificationCodeCompletedEventHandler getBusinessItemRatingByVerificationCodeCompleted;
        
        public event addBusinessItemRatingCompletedEventHandler addBusinessItemRatingCompleted;
        
        public event deleteBusinessItemRatingCompletedEventHandler deleteBusinessItemRatingCompleted;
        
        public event updateBusinessItemRatingCompletedEventHandler updateBusinessItemRatingCompleted;
        
        public event getBusinessItemRatingsByBusinessItemIDCompletedEventHandler getBusinessItemRatingsByBusinessItemIDCompleted;
        
        /// <summary>
        /// GetBusinessItemRatingsByBusinessItemIdWithPagingCompleted differs from
        /// getBusinessItemRatingsByBusinessItemIDCompleted in case, in the spelling of Id and in
        /// its suffix. The two events never share handlers.
        /// </summary>
        public event GetBusinessItemRatingsByBusinessItemIdWithPagingCompletedEventHandler GetBusinessItemRatingsByBusinessItemIdWithPagingCompleted;
        
        public event GetBusinessItemRatingsCountCompletedEventHandler GetBusinessItemRatingsCountCompleted;
        
        public event GetBusinessItemRatingCompletedEventHandler GetBusinessItemRatingCompleted;
        
        /// <summary>
        /// GetBusinessItemStatisticsByBusinessItemIdCompleted and LogBusinessItemStatisticCompleted
        /// are independent. Attaching to one does not observe the other.
        /// </summary>
        public event GetBusinessItemStatisticsByBusinessItemIdCompletedEventHandler GetBusinessItemStatisticsByBusinessItemIdCompleted;
        
        public event LogBusinessItemStatisticCompletedEventHandler LogBusinessItemStatisticCompleted;
        
        /// <summary>
        /// The business category events pair lookup, add, delete and update. Each has its own
        /// delegate type, so a handler written for one does not fit another unless the delegate
        /// signatures happen to match.
        /// </summary>
        public event GetBusinessCategoryByIDCompletedEventHandler GetBusinessCategoryByIDCompleted;
        
        public event AddBusinessCategoryCompletedEventHandler AddBusinessCategoryCompleted;
        
        public event DeleteBusinessCategoryCompletedEventHandler DeleteBusinessCategoryCompleted;
        
        public event UpdateBusinessCategoryCompletedEventHandler UpdateBusinessCategoryCompleted;
        
        /// <summary>
        /// Property groups and properties each have their own lookup, list and add events. A view
        /// that builds group-then-property trees depends on several separate completions.
        /// </summary>
        public event getBusinessCategoryPropertyGroupsByBusinessCategoryIDCompletedEventHandler getBusinessCategoryPropertyGroupsByBusinessCategoryIDCompleted;
        
        public event getBusinessCategoryPropertiesByPropertyGroupIDCompletedEventHandler getBusinessCategoryPropertiesByPropertyGroupIDCompleted;
        
        public event addBusinessCategoryPropertyGroupCompletedEventHandler addBusinessCategoryPropertyGroupCompleted;
        
        public event getBusinessItemPropertiesCompletedEventHandler getBusinessItemPropertiesCompleted;
        
        public event getBusinessItemsByPropertyCompletedEventHandler getBusinessItemsByPropertyCompleted;
        
        public event getBusinessCategoryPropertyByIDCompletedEventHandler getBusinessCategoryPropertyByIDCompleted;
        
        public event addBusinessCategoryPropertyCompletedEventHandler addBusinessCategoryPropertyCompleted;
        
        public event getBusinessCategoryPropertyGroupByIDCompletedEventHandler getBusinessCategoryPropertyGroupByIDCompleted;
        
        /// <summary>
        /// deleteBusinessItemPropertiesByBusinessItemIDCompleted is a different member from
        /// deleteBusinessItemPropertyCompleted. Handlers on the single-property delete are not
        /// called through it.
        /// </summary>
        public event deleteBusinessItemPropertiesByBusinessItemIDCompletedEventHandler deleteBusinessItemPropertiesByBusinessItemIDCompleted;
        
        public event addBusinessItemPropertyCompletedEventHandler addBusinessItemPropertyCompleted;
        
        public event deleteBusinessItemPropertyCompletedEventHandler deleteBusinessItemPropertyCompleted;
        
        public event updateBusinessItemPropertyCompletedEventHandler updateBusinessItemPropertyCompleted;
        
        /// <summary>
        /// The business item lookup events (by zip code, distance, user, city, category and
        /// property) are all independent members.
        /// </summary>
        public event getBusinessItemsByZipCodeCompletedEventHandler getBusinessItemsByZipCodeCompleted;
        
        /// <summary>
        /// GetBusinessItemsCountCompleted and GetBusinessItemsCompleted are separate. A pager that
        /// needs the count and the page together must wait for both events.
        /// </summary>
        public event GetBusinessItemsCountCompletedEventHandler GetBusinessItemsCountCompleted;
        
        public event GetBusinessItemsCompletedEventHandler GetBusinessItemsCompleted;
        
        /// <summary>
        /// The three mixed premium events, by Lh ID (all or filtered) and by category ID, each
        /// notify only their own subscribers.
        /// </summary>
        public event GetAllMixedPremiumBusinessItemsByLhIdCompletedEventHandler GetAllMixedPremiumBusinessItemsByLhIdCompleted;
        
        public event GetMixedPremiumBusinessItemsByLhIdCompletedEventHandler GetMixedPremiumBusinessItemsByLhIdCompleted;
        
        public event GetMixedPremiumBusinessItemsByCategoryIdCompletedEventHandler GetMixedPremiumBusinessItemsByCategoryIdCompleted;
        
        /// <summary>
        /// The WithMatching pair repeats the count-and-list split. Here too, the count and the list
        /// arrive through separate events.
        /// </summary>
        public event GetBusinessItemsWithMatchingCountCompletedEventHandler GetBusinessItemsWithMatchingCountCompleted;
        
        public event GetBusinessItemsWithMatchingCompletedEventHandler GetBusinessItemsWithMatchingCompleted;
        
        public event getBusinessItemsByDistanceCompletedEventHandler getBusinessItemsByDistanceCompleted;
        
        public event getBusinessItemsByUserIDCompletedEventHandler getBusinessItemsByUserIDCompleted;
        
        /// <summary>
        /// Photo events by business item, by gallery and by category are separate, and the count
        /// event sits between them as its own member.
        /// </summary>
        public event getBusinessItemPhotosByBusinessItemIDCompletedEventHandler getBusinessItemPhotosByBusinessItemIDCompleted;
        
        public event GetBusinessItemPhotosByBusinessItemIdCountCompletedEventHandler GetBusinessItemPhotosByBusinessItemIdCountCompleted;
        
        public event getBusinessItemPhotosByGalleryIDCompletedEventHandler getBusinessItemPhotosByGalleryIDCompleted;
        
        public event getBusinessItemPhotosByBusinessCategoryIDCompletedEventHandler getBusinessItemPhotosByBusinessCategoryIDCompleted;
        
        public event getBusinessItemsByCityCompletedEventHandler getBusinessItemsByCityCompleted;
        
        /// <summary>
        /// The BB prefix is used as it stands in these names. Changing it renames the public events
        /// and breaks existing subscribers.
        /// </summary>
        public event getBBCategoriesByItemIDCompletedEventHandler getBBCategoriesByItemIDCompleted;
        
        public event getBusinessCategoriesCompletedEventHandler getBusinessCategoriesCompleted;
        
        public event getLocalHelpBusinessCategoriesCompletedEventHandler getLocalHelpBusinessCategoriesCompleted;
        
        public event getBusinessItemsByCategoryForCMSCompletedEventHandler getBusinessItemsByCategoryForCMSCompleted;
        
        public event getAllBusinessItemsForCMSCompletedEventHandler getAllBusinessItemsForCMSCompleted;
        
        /// <summary>
        /// deleteCategoryFromBBItemCompleted, addCategoryToBBItemCompleted and
        /// isBBItemInCategoryCompleted are three members. No notification passes from one to
        /// another.
        /// </summary>
        public event deleteCategoryFromBBItemCompletedEventHandler deleteCategoryFromBBItemCompleted;
        
        public event addCategoryToBBItemCompletedEventHandler addCategoryToBBItemCompleted;
        
        public event isBBItemInCategoryCompletedEventHandler isBBItemInCategoryCompleted;
        
        public event getAllBusinessItemsWithoutCategoryCompletedEventHandler getAllBusinessItemsWithoutCategoryCompleted;
        
        public event getAllVisibleBusinessItemsCompletedEventHandler getAllVisibleBusinessItemsCompleted;
        
        /// <summary>
        /// The news events include deleteRelativeCompleted and deleteBurialCompleted in the same
        /// run of declarations, but each is an independent event.
        /// </summary>
        public event addNewsCompletedEventHandler addNewsCompleted;
        
        public event deleteNewsCompletedEventHandler deleteNewsCompleted;
        
        public event deleteRelativeCompletedEventHandler deleteRelativeCompleted;
        
        public event deleteBurialCompletedEventHandler deleteBurialCompleted;
        
        public event getAllNewsCompletedEventHandler getAllNewsCompleted;
        
        public event getNewestNewsCompletedEventHandler getNewestNewsCompleted;
        
        /// <summary>
        /// addArticleAsObjCompleted and addArticleCompleted are separate. A handler on one is not
        /// called when the other is raised.
        /// </summary>
        public event addArticleAsObjCompletedEventHandler addArticleAsObjCompleted;
        
        public event addArticleCompletedEventHandler addArticleCompleted;
        
        public event updateArticleCompletedEventHandler updateArticleCompleted;
        
        public event deleteArticleCompletedEventHandler deleteArticleCompleted;
        
        /// <summary>
        /// The article lookups by ID, title and breed ID each have their own event and delegate
        /// type.
        /// </summary>
        public event getArticleByIDCompletedEventHandler getArticleByIDCompleted;
        
        public event getArticleByTitleCompletedEventHandler getArticleByTitleCompleted;
        
        public event getArticleByBreedIDCompletedEventHandler getArticleByBreedIDCompleted;
        
        public event getAllArticlesCompletedEventHandler getAllArticlesCompleted;
        
        public event getVisibleArticlesCompletedEventHandler getVisibleArticlesCompleted;
        
        public event getArticlesByMenuIDCompletedEventHandler getArticlesByMenuIDCompleted;
        
        /// <summary>
        /// The ForCMS variants are separate from their plain counterparts. Subscribing to
        /// getArticlesByMenuIDCompleted does not cover getArticlesByMenuIDForCMSCompleted.
        /// </summary>
        public event getArticlesByMenuIDForCMSCompletedEventHandler getArticlesByMenuIDForCMSCompleted;
        
        public event getStartPageArticlesCompletedEventHandler getStartPageArticlesCompleted;
        
        /// <summary>
        /// IncrementPageImpressionCounterCompleted sits among the article events but is unconnected
        /// to them in this class.
        /// </summary>
        public event IncrementPageImpressionCounterCompletedEventHandler IncrementPageImpressionCounterCompleted;
        
        public event getMenuItemByIDCompletedEventHandler getMenuItemByIDCompleted;
        
        public event getMenuItemByRewriteNameCompletedEventHandler getMenuItemByRewriteNameCompleted;
        
        public event GetMenuItemByRegionIdCompletedEventHandler GetMenuItemByRegionIdCompleted;
        
        public event GetMenuItemsToRegionByParentMenuIdCompletedEventHandler GetMenuItemsToRegionByParentMenuIdCompleted;
        
        /// <summary>
        /// The spelling Neuest is part of the public name. Changing it renames the event.
        /// </summary>
        public event GetNeuestMenuItemsToRegionCompletedEventHandler GetNeuestMenuItemsToRegionCompleted;
        
        public event AddMenuItemByRegionIdCompletedEventHandler AddMenuItemByRegionIdCompleted;
        
        public event RemoveMenuItemWithRegionCompletedEventHandler RemoveMenuItemWithRegionCompleted;
        
        /// <summary>
        /// CheckRewriteNameExistsCompleted is independent of the add events. Code that checks a
        /// name before adding it depends on two separate completions.
        /// </summary>
        public event CheckRewriteNameExistsCompletedEventHandler CheckRewriteNameExistsCompleted;
        
        /// <summary>
        /// addMenuItemAsObjCompleted and addMenuItemCompleted follow the same AsObj split as the
        /// article events, and they are likewise separate members.
        /// </summary>
        public event addMenuItemAsObjCompletedEventHandler addMenuItemAsObjCompleted;
        
        public event addMenuItemCompletedEventHandler addMenuItemCompleted;
        
        public event updateMenuItemCompletedEventHandler updateMenuItemCompleted;
        
        public event deleteMenuItemCompletedEventHandler deleteMenuItemCompleted;
        
        public event getMenuItemsByParentIDCompletedEventHandler getMenuItemsByParentIDCompleted;
        
        public event getMenuItemsByParentIDForCMSCompletedEventHandler getMenuItemsByParentIDForCMSCompleted;
        
        public event getMenuItemsByParentRewriteNameCompletedEventHandler getMenuItemsByParentRewriteNameCompleted;
        
        public event getAllMenuItemsCompletedEventHandler getAllMenuItemsCompleted;
        
        public event getParentMenuItemsCompletedEventHandler getParentMenuItemsCompleted;
        
        /// <summary>
        /// The licence holder events cover lookup by ID, domain or media server URL, listing, add,
        /// update, children and trackers. Each is a distinct member.
        /// </summary>
        public event getLicenceHolderByIDCompletedEventHandler getLicenceHolderByIDCompleted;
        
        public event addLicenceHolderCompletedEventHandler addLicenceHolderCompleted;
        
        public event getLicenceHolderByDomainCompletedEventHandler getLicenceHolderByDomainCompleted;
        
        public event getLicenceHolderByMediaServerUrlCompletedEventHandler getLicenceHolderByMediaServerUrlCompleted;
        
        public event getAllLicenceHoldersCompletedEventHandler getAllLicenceHoldersCompleted;
        
        public event updateLicenceHolderCompletedEventHandler updateLicenceHolderCompleted;
        
        public event getLicenceHolderChildrensCompletedEventHandler getLicenceHolderChildrensCompleted;
        
        /// <summary>
        /// getLicenceHolderTrackerCompleted and getLicenceHolderTrackerByFilterCompleted are
        /// independent. A filtered lookup does not notify handlers of the unfiltered one.
        /// </summary>
        public event getLicenceHolderTrackerCompletedEventHandler getLicenceHolderTrackerCompleted;
        
        public event getLicenceHolderTrackerByFilterCompletedEventHandler getLicenceHolderTrackerByFilterCompleted;
        
        /// <summary>
        /// The header events, including addHeaderImageCompleted, report separately. Adding a header
        /// and adding its image are two completions.
        /// </summary>
        public event addHeaderCompletedEventHandler addHeaderCompleted;
        
        public event getSystemHeadersByLicenceHolderIDCompletedEventHandler getSystemHeadersByLicenceHolderIDCompleted;
        
        public event getHeaderByIDCompletedEventHandler getHeaderByIDCompleted;
        
        public event addHeaderImageCompletedEventHandler addHeaderImageCompleted;
        
        public event addCitationAsObjCompletedEventHandler addCitationAsObjCompleted;
        
        /// <summary>
        /// The virtual gift events pair counts with lists, with and without FineSearch. Each of the
        /// four members has its own subscribers.
        /// </summary>
        public event getVirtualGiftCountCompletedEventHandler getVirtualGiftCountCompleted;
        
        public event getVirtualGiftsByLicenceHolderIDFineSearchCountCompletedEventHandler getVirtualGiftsByLicenceHolderIDFineSearchCountCompleted;
        
        public event getVirtualGiftsByLicenceHolderIDCompletedEventHandler getVirtualGiftsByLicenceHolderIDCompleted;
        
        public event getVirtualGiftsByLicenceHolderIDFineSearchCompletedEventHandler getVirtualGiftsByLicenceHolderIDFineSearchCompleted;
        
        /// <summary>
        /// The comment and timeline events by licence holder are separate, and
        /// addMemorialConfigurationCompleted follows as its own member.
        /// </summary>
        public event getCommentsByLicenceHolderIDCompletedEventHandler getCommentsByLicenceHolderIDCompleted;
        
        public event getTimelineItemsByLicenceHolderIDCompletedEventHandler getTimelineItemsByLicenceHolderIDCompleted;
        
        public event addMemorialConfigurationCompletedEventHandler addMemorialConfigurationCompleted;
        
        /// <summary>
        /// The commercial ad events cover ads and ad-to-menu links, each with lookup, add, update
        /// and, for links, delete. The ForCMS menu lookup is again its own event.
        /// </summary>
        public event getCommercialAdToMenuByIDCompletedEventHandler getCommercialAdToMenuByIDCompleted;
        
        public event getCommercialAdByIDCompletedEventHandler getCommercialAdByIDCompleted;
        
        public event getAllCommercialAdsByLicenceHolderIDCompletedEventHandler getAllCommercialAdsByLicenceHolderIDCompleted;
        
        public event updateCommercialAdCompletedEventHandler updateCommercialAdCompleted;
        
        public event updateCommercialAdToMenuCompletedEventHandler updateCommercialAdToMenuCompleted;
        
        public event addCommercialAdCompletedEventHandler addCommercialAdCompleted;
        
        public event addCommercialAdToMenuCompletedEventHandler addCommercialAdToMenuCompleted;
        
        public event deleteCommercialAdToMenuCompletedEventHandler deleteCommercialAdToMenuCompleted;
        
        public event getCommercialAdsToMenuByMenuIDCompletedEventHandler getCommercialAdsToMenuByMenuIDCompleted;
        
        public event getCommercialAdsToMenuByCommercialAdIDCompletedEventHandler getCommercialAdsToMenuByCommercialAdIDCompleted;
        
        public event getCommercialAdsToMenuByMenuIDForCMSCompletedEventHandler getCommercialAdsToMenuByMenuIDForCMSCompleted;
        
        public event getSubSiteTypeByIDCompletedEventHandler getSubSiteTypeByIDCompleted;
        
        /// <summary>
        /// getAllTopBreedsCompleted and getAllBreedsCompleted are separate. A handler on one list
        /// is not told about the other.
        /// </summary>
        public event getAllTopBreedsCompletedEventHandler getAllTopBreedsCompleted;
        
        public event getAllBreedsCompletedEventHandler getAllBreedsCompleted;
        
        public event getBreedByIDCompletedEventHandler getBreedByIDCompleted;
        
        public event addBreedCompletedEventHandler addBreedCompleted;
        
        /// <summary>
        /// updateWebServiceCompleted is a single event. Its lowercase start is part of its public
        /// name.
        /// </summary>
        public event updateWebServiceCompletedEventHandler updateWebServiceCompleted;
        
        /// <summary>
        /// The pet sitter and pet events by user ID are independent members.
        /// </summary>
        public event GetAllPetSittersByCompletedEventHandler GetAllPetSittersByCompleted;
        
        public event GetPetSitterByUserIDCompletedEventHandler GetPetSitterByUserIDCompleted;
        
        public event GetPetsByUserIDCompletedEventHandler GetPetsByUserIDCompleted;
        
        /// <summary>
        /// The payment events cover status, success and upgrade mails, products, orders and user
        /// payment records. Each reports through its own member.
        /// </summary>
        public event getPaymentStatusByIDCompletedEventHandler getPaymentStatusByIDCompleted;
        
        public event sendPaymentSuccessfullyMessageCompletedEventHandler sendPaymentSuccessfullyMessageCompleted;
        
        public event sendSuccessfulUpgradeSiteMailCompletedEventHandler sendSuccessfulUpgradeSiteMailCompleted;
        
        public event getPaymentProductByIDCompletedEventHandler getPaymentProductByIDCompleted;
        
        public event getPaymentProductsCompletedEventHandler getPaymentProductsCompleted;
        
        public event addPaymentOrderCompletedEventHandler addPaymentOrderCompleted;
        
        public event getPaymentOrderByIDCompletedEventHandler getPaymentOrderByIDCompleted;
        
        public event getPaymentOrdersCompletedEventHandler getPaymentOrdersCompleted;
        
        /// <summary>
        /// GetUserPaymentByUserIdCompleted, AddUserPaymentCompleted and
        /// UpdateUserPaymentModelByUserIdCompleted are separate. Code that adds and then reads a
        /// payment receives two independent completions.
        /// </summary>
        public event GetUserPaymentByUserIdCompletedEventHandler GetUserPaymentByUserIdCompleted;
        
        public event AddUserPaymentCompletedEventHandler AddUserPaymentCompleted;
        
        public event UpdateUserPaymentModelByUserIdCompletedEventHandler UpdateUserPaymentModelByUserIdCompleted;
        
        /// <summary>
        /// The audio events by grave, delete and update are independent of the BG music events that
        /// follow.
        /// </summary>
        public event addAudioByGraveCompletedEventHandler addAudioByGraveCompleted;
        
        public event deleteAudioCompletedEventHandler deleteAudioCompleted;
        
        public event updateAudioCompletedEventHandler updateAudioCompleted;
        
        /// <summary>
        /// The BG music events have both an object add (addBGMusicAsObjectCompleted) and a plain
        /// add. The object form spells out AsObject rather than the AsObj used elsewhere.
        /// </summary>
        public event getBGMusicByIDCompletedEventHandler getBGMusicByIDCompleted;
        
        public event addBGMusicAsObjectCompletedEventHandler addBGMusicAsObjectCompleted;
        
        public event addBGMusicCompletedEventHandler addBGMusicCompleted;
        
        public event getSystemBGMusicByLHIDCompletedEventHandler getSystemBGMusicByLHIDCompleted;
        
        /// <summary>
        /// The video events mirror the audio ones, with by-grave add, delete and update, and add
        /// per-licence-holder counts and latest-by-breed lookups.
        /// </summary>
        public event addVideoByGraveCompletedEventHandler addVideoByGraveCompleted;
        
        public event deleteVideoCompletedEventHandler deleteVideoCompleted;
        
        public event updateVideoCompletedEventHandler updateVideoCompleted;
        
        public event getLatestVideosByTopBreedCompletedEventHandler getLatestVideosByTopBreedCompleted;
        
        public event getVideoCountByLicenceHolderIDCompletedEventHandler getVideoCountByLicenceHolderIDCompleted;
        
        /// <summary>
        /// The photo album events cover lookup by ID, by name without photos and by grave, plus add
        /// and update. Each is its own member.
        /// </summary>
        public event getPhotoAlbumByIDCompletedEventHandler getPhotoAlbumByIDCompleted;
        
        public event getPhotoAlbumByNameWithoutPhotosCompletedEventHandler getPhotoAlbumByNameWithoutPhotosCompleted;
        
        public event getPhotoAlbumsByGraveIDCompletedEventHandler getPhotoAlbumsByGraveIDCompleted;
        
        public event updatePhotoAlbumCompletedEventHandler updatePhotoAlbumCompleted;
        
        public event addPhotoAlbumCompletedEventHandler addPhotoAlbumCompleted;
        
        /// <summary>
        /// updatePhotoCompleted is distinct from updatePhotoAlbumCompleted. Editing a photo and
        /// editing its album notify different subscribers.
        /// </summary>
        public event updatePhotoCompletedEventHandler updatePhotoCompleted;
        
        public event getPhotoCountByLicenceHolderIDCompletedEventHandler getPhotoCountByLicenceHolderIDCompleted;
        
        public event getPhotoByIDCompletedEventHandler getPhotoByIDCompleted;
        
        public event getLatestPhotosByTopBreedCompletedEventHandler getLatestPhotosByTopBreedCompleted;
        
        /// <summary>
        /// The intro film events again split addIntroFilmAsObjCompleted from addIntroFilmCompleted.
        /// </summary>
        public event addIntroFilmCompletedEventHandler addIntroFilmCompleted;
        
        public event getSystemIntroFilmsByLicenceholderIDCompletedEventHandler getSystemIntroFilmsByLicenceholderIDCompleted;
        
        public event getIntroFilmByIDCompletedEventHandler getIntroFilmByIDCompleted;
        
        public event addIntroFilmAsObjCompletedEventHandler addIntroFilmAsObjCompleted;
        
        /// <summary>
        /// The abo type events, add, lookup by ID and list, are declared with lowercase names, and
        /// each spelling must be matched exactly.
        /// </summary>
        public event addAboTypeCompletedEventHandler addAboTypeCompleted;
        
        public event getAboTypeByIDCompletedEventHandler getAboTypeByIDCompleted;
        
        public event getAboTypesCompletedEventHandler getAboTypesCompleted;
        
        public event addObituaryTypeCompletedEventHandler addObituaryTypeCompleted;
        
        public event getObituaryTypeByIDCompletedEventHandler getObituaryTypeByIDCompleted;
        
        /// <summary>
        /// GetObituaryTypesCompleted and GetObituaryTypesByLHCompleted are separate. A handler on
        /// the unfiltered list is not called for the LH-filtered one.
        /// </summary>
        public event GetObituaryTypesCompletedEventHandler GetObituaryTypesCompleted;
        
        public event GetObituaryTypesByLHCompletedEventHandler GetObituaryTypesByLHCompleted;
        
        /// <summary>
        /// getRelationTypesCompleted and addRelationCompleted are independent members.
        /// </summary>
        public event getRelationTypesCompletedEventHandler getRelationTypesCompleted;
        
        public event addRelationCompletedEventHandler addRelationCompleted;
        
        /// <summary>
        /// The region events look up by licence holder, parent ID, ID or city name.
        /// GetRegionByIDCompleted starts in uppercase, unlike the others.
        /// </summary>
        public event getRegionsByLicenceHolderIDCompletedEventHandler getRegionsByLicenceHolderIDCompleted;
        
        public event getRegionByParentIDCompletedEventHandler getRegionByParentIDCompleted;
        
        public event GetRegionByIDCompletedEventHandler GetRegionByIDCompleted;
        
        public event getRegionByCityNameCompletedEventHandler getRegionByCityNameCompleted;
        
        /// <summary>
        /// getCustomerFeedbackCompleted and getRandomCustomerFeedbackCompleted each notify only
        /// their own handlers.
        /// </summary>
        public event getCustomerFeedbackCompletedEventHandler getCustomerFeedbackCompleted;
        
        public event getRandomCustomerFeedbackCompletedEventHandler getRandomCustomerFeedbackCompleted;
        
        public event addTabItemCompletedEventHandler addTabItemCompleted;
        
        /// <summary>
        /// The per-date statistics events come in plain, ByRegion, Splitted and List forms for ads,
        /// condolences, comments and virtual gifts. Every form is a separate member.
        /// </summary>
        public event getIncludedAdsPerDateAndLHCompletedEventHandler getIncludedAdsPerDateAndLHCompleted;
        
        public event getIncludedAdsPerDateAndLHByRegionCompletedEventHandler getIncludedAdsPerDateAndLHByRegionCompleted;
        
        public event getIncludedAdsPerDateAndLHSplittedCompletedEventHandler getIncludedAdsPerDateAndLHSplittedCompleted;
        
        public event getCondolencesPerDateAndLHCompletedEventHandler getCondolencesPerDateAndLHCompleted;
        
        public event getCondolencesPerDateAndLHSplittedCompletedEventHandler getCondolencesPerDateAndLHSplittedCompleted;
        
        /// <summary>
        /// GetCondolencesListPerDateAndLHCompleted starts in uppercase, unlike its neighbours. A
        /// subscriber spelled in lowercase would not compile.
        /// </summary>
        public event GetCondolencesListPerDateAndLHCompletedEventHandler GetCondolencesListPerDateAndLHCompleted;
        
        public event getCommentsPerDateAndLHCompletedEventHandler getCommentsPerDateAndLHCompleted;
        
        public event getCommentsPerDateAndLHSplittedCompletedEventHandler getCommentsPerDateAndLHSplittedCompleted;
        
        public event getVirtualGiftsPerDateAndLHCompletedEventHandler getVirtualGiftsPerDateAndLHCompleted;
        
        public event getVirtualGiftsListPerDateAndLHCompletedEventHandler getVirtualGiftsListPerDateAndLHCompleted;
        
        public event getVirtualGiftsPerDateAndLHSplittedCompletedEventHandler getVirtualGiftsPerDateAndLHSplittedCompleted;
        
        /// <summary>
        /// The user virtual gift events by date and LH, plain and Splitted, are distinct from the
        /// virtual gift events above them.
        /// </summary>
        public event getUserVirtualGiftsPerDateAndLHCompletedEventHandler getUserVirtualGiftsPerDateAndLHCompleted;
        
        public event getUserVirtualGiftsPerDateAndLHSplittedCompletedEventHandler getUserVirtualGiftsPerDateAndLHSplittedCompleted;
        
        /// <summary>
        /// Each event declaration names its own delegate type. Adding another event requires a
        /// matching delegate type to exist, or the declaration does not compile.
        /// </summary>
        public event GetVirtualGiftsByRegionIdCompletedEventHandler GetVirtualGiftsByRegionIdCompleted;
    }
}
