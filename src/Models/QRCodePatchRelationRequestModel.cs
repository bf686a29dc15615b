/*
 * Request body holding lists of Ids, codes and RelatedObj entries; each list is null when omitted.
 */
using GALREVAN.Framework.Entities;
using System;
using System.Collections.Generic;

namespace GALREVAN.QRService.Models
{
    public class QRCodePatchRelationRequestModel 
    {
        public List<Guid> ListIds { get; set; }
        public List<string> ListCodes { get; set; }
        public List<RelatedObj> ListRelatedObjs { get; set; }
    }
}
