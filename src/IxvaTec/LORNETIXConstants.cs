/*
 * Declares the enumerations shared by the IxvaTec types: statuses for documents, assignments and
 * assignment logs, user roles, login modes and license types, question and task response kinds,
 * storage library kinds and user directory name formats.
 */
namespace IxvaTec
{
    public enum LORNETIXAssignmentLogStatusType
    {
        NoLog,
        StudentRequest,
        TeacherResponse
    }

    /// <summary>
    /// Members with no explicit value count from 0 in declaration order, so inserting or reordering
    /// members shifts the numbers of every member after them.
    /// </summary>
    public enum LORNETIXAssignmentStatusType
    {
        NotStarted,
        Started,
        InProgress,
        Submitted,
        Completed
    }

    public enum LORNETIXDocumentStatusType
    {   
        UnPublished,
        Published,
        TaskAssociated,
        ActiveAssignments,
        Archived
    }

    public enum LORNETIXGetUrlRequestUrlType
    {
        StudentReports,
        ClassRoster
    }

    public enum LORNETIXLoginMode
    {
        VportOnly,
        FireflyOnly,
        VportThenFirefly,
        FireflyThenVport
    }

    public enum LORNETIXLoginRequestApplication
    {
        K3000
    }

    public enum LORNETIXLoginRequestLicenseType
    {
        ColorScan,
        BWScan,
        Read
    }

    public enum LORNETIXMessageTypeEntityType
    {
        /// <summary>
        /// NA is 0, so it is the value an unset field of this type holds.
        /// </summary>
        NA,
        User,
        District,
        Campus,
        Class,
        ClientData,
        ClientBlob,
        Document,
        QuestionMap,
        Task,
        Assignment,
        AssignmentLogEntry,
        Answer
    }

    public enum LORNETIXQuestionTypeExpectedResponseType
    {
        Unknown,
        MatchedList,
        CheckBox,
        RadioButton,
        ShortText,
        LongText
    }

    public enum LORNETIXRoleType
    {
        Student,
        Teacher,
        CampusUser,
        DistrictUser,
        DistrictConfigUser
    }

    public enum LORNETIXTaskTypeExpectedResponseType
    {
        NoResponse,
        Answers,
        NewDocument
    }

    public enum LORNETIXTaskTypeState
    {
        Ready,
        UnAssigned,
        Archived
    }

    public enum LORNETIXUniversalLibraryType
    {
       /// <summary>
       /// Numbering starts at 1 here, so the default value 0 of this type matches no named member.
       /// </summary>
       NOLIB = 1,
       AMAZONS3=2,
       LANSTORAGE=3
    }

    public enum LORNETIXUserDirectoryFormat
    {
        UserName,              //user.Name in this format (ex. "john.doe")
        FirstLastUserName,     //"<first name> <last name> (user.Name)"
        UserNameFirstLast      //"user.Name (first name last name)"
    }

} // end namespace IxvaTec
