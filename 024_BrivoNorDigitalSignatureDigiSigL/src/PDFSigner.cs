using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.util;

namespace BrivoNor.DigitalSignature.DigiSigLibrary
{
	/// <summary>
	/// Signs a PDF file with a certificate: reads the input file and writes the signed copy to the
	/// output file, with the document information of the MetaData and the signature options
	/// (reason, contact, location, visible signature box and page) of the SignatureData.
	/// </summary>
	public class PDFSigner
	{
		private string _inputPDF = "";
		private string _outputPDF = "";
		private Certificate _certificate;
		private MetaData _metaData;

		public PDFSigner(string input, string output, Certificate cert, MetaData md)
		{
			_inputPDF = input;
			_outputPDF = output;
			_certificate = cert;
			_metaData = md;
		}

		public void Sign(SignatureData sigData)
		{
			PdfReader reader = new PdfReader(_inputPDF);
			try
			{
				using (FileStream output = new FileStream(_outputPDF, FileMode.Create, FileAccess.Write))
				{
					// The signature is written as an incremental update, so earlier signatures stay valid.
					PdfStamper stamper = PdfStamper.CreateSignature(reader, output, '\0', null, true);
					if (_metaData != null)
						stamper.MoreInfo = new NullValueDictionary<string, string>(_metaData.GetMetaData());

					PdfSignatureAppearance appearance = stamper.SignatureAppearance;
					appearance.SetCrypto(_certificate.PrivateKey, _certificate.Chain, null, PdfSignatureAppearance.WincerSigned);
					appearance.Reason = sigData.Reason;
					appearance.Contact = sigData.Contact;
					appearance.Location = sigData.Location;
					if (sigData.VisibleSignature)
						appearance.SetVisibleSignature(new Rectangle(sigData.X1, sigData.Y1, sigData.X2, sigData.Y2), sigData.Page, null);

					stamper.Close();
				}
			}
			finally
			{
				reader.Close();
			}
		}
	}
}
