/*
 * Abstract base carrying signature text and a template signature state for RexExperiment and
 * RetTemplate; XmlInclude lets XmlSerializer handle either derived type through a SignatureInfo
 * reference.
 */
using System.Xml.Serialization;

namespace Elvarel.Infrastructure.RexFile
{
   [XmlInclude(typeof(RexExperiment))]
   [XmlInclude(typeof(RetTemplate))]
   public abstract class SignatureInfo
   {
      private string signature;      //Signature
      private int templateSignatureState;

      protected SignatureInfo()
      {
      }

      #region Properties

      public string Signature { get => signature; set => signature = value; }
      /// <summary>
      /// A plain int with no validation; it is 0 when the element is absent.
      /// </summary>
      public int TemplateSignatureState { get => templateSignatureState; set => templateSignatureState = value; }

      #endregion
   }
}
