/*
 * Names the kinds of events a document's version history can record. Members without an explicit
 * value take the previous value plus one, so the numbering runs from Created as 1.
 */
namespace BrivoNor.ThemiSys.BusinessObjects.Custom.DocumentVersionHistory
{
    public enum DocumentVersionHistoryTypeEnum
    {
        Created=1,
        New_Version_Checked_In,
        Rollback_To_Old_Version,
        PostMark_Inserted,
        Document_deleted,
        Link_created,
        Link_deleted,
        Send_Per_Mail,
        Send_To_Desktop,
        Saved_Locally,
        Renamed,
        Comment_Changed,
        Checked_Out,
        Undo_Checkout,
        Opened,
        Signed,
        Previewed,
        /// <summary>
        /// The explicit 19 leaves 18 unused after Previewed (17). The members below continue as 20
        /// to 25, whatever happens to the members above.
        /// </summary>
        Indexed=19,
        Searched ,
        Metadata_Searched,
        UserRights_Changed,
        MetaData_Changed,
        Object_Viewed,
        Document_Workflow_State_Changed
    }
}
