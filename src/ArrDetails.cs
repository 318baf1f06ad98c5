/*
 * Plain data holders for a marine booking: passenger names, the vessel with its e-mails and sea
 * contact, two remarks, one flight segment's fields and the agent's details. They have only public
 * string fields, with no constructors or checks, so every field is null until some code assigns
 * it.
 */
namespace Marine_Script_Proj
{
    /// <summary>
    /// Records that the forms fill and read by reference through the Module1 lists and fields.
    /// </summary>
    public class ArrPaxDetails
    {
        public string strSADSurName;
        public string strSADFirstName;
    }

    public class ArrCommonFeatures
    {
        public string strVessel;
        public string strEmail1;
        public string strEmail2;
        public string strSeaContact;
    }

    public class ArrRemarksDetails
    {
        public string strMADRemark1;
        public string strMADRemark2;
    }

    public class ArrFltDetails
    {
        public string strSegNo;
        public string strYY;
        public string strFLT;
        public string strCLS;
        public string strDATE;
        public string strOAC;
        public string strDAC;
    }

    public class ArrAgtInfo
    {
        public string strCity;
        public string strAgent;
        public string strConsultant;
        public string strTelephone;
        public string strTAUDate;
        public string strBookingReviewDate;
        public string strRetentionLineDate;
    }
}
