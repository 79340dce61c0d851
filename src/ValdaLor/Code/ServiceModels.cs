/*
 * Plain data classes with no behavior. Most derive from ResponseModel, so each of those results
 * carries a success flag and erorr text beside its own fields. ErrorModel and ServiceStuffModel
 * stand alone, and ServiceStuffModel is the element type of ServiceStuffListModel's list.
 */
using System;
using System.Collections.Generic;

namespace ValdaLor.Code
{
    public class ErrorModel
    {
        public int Code { get; set; }
        public string Error { get; set; }
        public string Description { get; set; }
    }

    public class ResponseModel
    {
        public bool success { get; set; }
        public string erorr { get; set; }
    }

    public class TokenModel : ResponseModel
    {
        public string token { get; set; }
        public long expiresIn { get; set; }
    }

    public class FisicalModel : ResponseModel
    {
        public string nameTrade { get; set; }
        public string fiscalStatus { get; set; }
        /// <summary>
        /// Being nullable, this can hold null, which stays distinct from a threshold of 0.
        /// </summary>
        public Nullable<Double> saleThreshold { get; set; }
        public string economicCode { get; set; }
    }

    public class ServerInformationModel : ResponseModel
    {
        public string serverTime { get; set; }
        /// <summary>
        /// The public key's parts are four separate flat strings on the model rather than one
        /// nested object.
        /// </summary>
        public string publicKeys_key { get; set; }
        public string publicKeys_id { get; set; }
        public string publicKeys_algorithm { get; set; }
        public string publicKeys_urpose { get; set; }
    }

    public class ServiceStuffModel
    {
        public long itemId { get; set; }
        public double tax { get; set; }
    }

    public class ServiceStuffListModel : ResponseModel
    {
        public ServiceStuffListModel()
        {
            // result starts as an empty list, not null, so a new instance can be enumerated at
            // once.
            result = new List<ServiceStuffModel>();
        }
        public List<ServiceStuffModel> result { get; set; }
    }

    public class EconomicCodeInformationModel : ResponseModel
    {
        public string nameTrade { get; set; }
        public string taxpayerStatus { get; set; }
        public string taxpayerType { get; set; }
        public string postalcodeTaxpayer { get; set; }
        public string addressTaxpayer { get; set; }
    }
}
