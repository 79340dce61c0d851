/*
 * Plain data classes with only auto-properties and no logic. InquiryModel describes one inquiry's
 * outcome, with lists of msg/code pairs for erorrs and warnings. InquiryListModel and EnqueueModel
 * extend ResponseModel, so they also carry its success flag and erorr text.
 */
using System.Collections.Generic;

namespace ValdaLor.Code
{
    public class UIDModel
    {
        public string uid { get; set; }
        public string fiscalId { get; set; }
    }

    public class INQUIRYDataModel
    {
        public string msg { get; set; }
        public string code { get; set; }
    }

    public class InquiryModel
    {
        public string confirmationReferenceId { get; set; }
        public string taxResult { get; set; }
        public string uid { get; set; }
        public string referenceNumber { get; set; }
        public string status { get; set; }
        public List<INQUIRYDataModel> erorrs { get; set; }
        public List<INQUIRYDataModel> warnings { get; set; }
        public string packetType { get; set; }
        public string fiscalId { get; set; }
    }

    public class InquiryListModel:ResponseModel
    {
        public InquiryListModel()
        {
            // Result starts as an empty list, so a new instance can be enumerated or added to
            // without a null check, though the public setter can still replace it with null.
            Result = new List<InquiryModel>();
        }
        public List<InquiryModel> Result { get; set; }
    }

    public class EnqueueModel : ResponseModel
    {
        public string referenceNumber { get; set; }
        public string uid { get; set; }
    }
}
