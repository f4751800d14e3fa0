using System;
using BrivoNor.MLD.BusinessObjects.Custom;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
    public partial class AdviceEntity
    {
        /// <summary>
        /// Name in der Sprache der Oberfläche.
        /// </summary>
        public string LocalizedName
        {
            get { return LocalizedNames.Get(Name, Name_en, Name_fr, Name_it); }
        }
    }
}
