/*
 * Turns stored curve data into chart series for the data graph. CurveContainerFromByteArray
 * reverses ObjectToByteArray using BinaryFormatter. It accepts a payload holding either a
 * CurveContainer or a CurveContainerSingle, and converts the latter. CreateGraphSeries turns each
 * Curve into a GraphSeries with a localized label. The colour depends on the curve's position, or
 * on its type when the position is All.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.BelmeVioCore.BusinessObjects.Custom.Localization;
using BrivoNor.MLD.BusinessObjects.Custom.Const;
using BrivoNor.MLD.BusinessObjects.Custom;
using ObraNex.MLD.DriverBase.AbstractAlgorithm.EvaluationAlg;
using System.Drawing;
using System;

namespace BrivoNor.MLD.UI.Controls.DataGraph
{
	public static class GraphUtil
	{
		/// <summary>
		/// BinaryFormatter serializes the whole object graph, so every object reachable from the
		/// argument must be serializable or Serialize throws.
		/// </summary>
		public static byte[] ObjectToByteArray(object objectToSerialize)
		{
			MemoryStream ms = new MemoryStream();
			BinaryFormatter bf = new BinaryFormatter();
			bf.Serialize(ms, objectToSerialize);
			return ms.ToArray();
		}

		public static CurveContainer CurveContainerFromByteArray(byte[] byteArray)
		{
			if (byteArray == null)
			{
				throw new ArgumentNullException("CurveContainerFromByteArray - byteArray");
			}
			MemoryStream ms = new MemoryStream(byteArray);
			BinaryFormatter bf = new BinaryFormatter();
			object result = bf.Deserialize(ms);
			// A stored CurveContainer is returned as it is; any other payload is treated as a
			// CurveContainerSingle and converted by that type's helper.
			if (result is CurveContainer)
			{
				return result as CurveContainer;
			}
			return CurveContainerSingle.GetCurveContainerFromCurveContainerSingle(result as CurveContainerSingle);
		}
		
		public static List<GraphSeries> CreateGraphSeries(List<Curve> curveList)
		{
			List<GraphSeries> graphSeries = new List<GraphSeries>();
			
			for (int i = 0; i < curveList.Count; i++)
			{
				GraphSeries gs = null;
				Curve curve = curveList[i];
				
				// Curves with a specific position are labelled and coloured by position: A and One
				// share the top-right colour, and B and Two share the bottom-right one. Position
				// All falls through to a choice by curve type.
				if(curve.CurvePosition != CurvePosition.All)
				{
					switch (curve.CurvePosition)
					{
						case CurvePosition.A:
							gs = new GraphSeries(LocalizationManager.Instance.Translate("Vorne"), MldConstants.MldColors.BALANCE_CONTROL_COLOR_TOPRIGHT, curve.IsReferenceCurve, curve.CurvePosition);
							break;
						case CurvePosition.B:
							gs = new GraphSeries(LocalizationManager.Instance.Translate("Hinten"), MldConstants.MldColors.BALANCE_CONTROL_COLOR_BOTTOMRIGHT, curve.IsReferenceCurve, curve.CurvePosition);
							break;
						case CurvePosition.One:
							gs = new GraphSeries(LocalizationManager.Instance.Translate("Links"), MldConstants.MldColors.BALANCE_CONTROL_COLOR_TOPRIGHT, curve.IsReferenceCurve, curve.CurvePosition);
							break;
						case CurvePosition.Two:
							gs = new GraphSeries(LocalizationManager.Instance.Translate("Rechts"), MldConstants.MldColors.BALANCE_CONTROL_COLOR_BOTTOMRIGHT, curve.IsReferenceCurve, curve.CurvePosition);
							break;
					}
					
					// A curve whose position or type matches no case gets no series, so the result
					// can be shorter than curveList.
					if (gs != null)
					{
						// Sample index 0 is skipped and the index itself becomes the x value. Data
						// of length 4 gives the points (1, Data[1]), (2, Data[2]) and (3,
						// Data[3]).
						for (int k = 1; k < curveList[i].Data.Length; k++)
						{
							gs.AddPointPair(k, curve.Data[k]);
						}
						graphSeries.Add(gs);
					}
				}
				else
				{
					switch (curve.CurveType)
					{
						case CurveType.Distance:
							gs = new GraphSeries(LocalizationManager.Instance.Translate("Distanz"), Color.Blue, curve.IsReferenceCurve, curve.CurveType);
							break;
						case CurveType.Force:
							gs = new GraphSeries(LocalizationManager.Instance.Translate("Kraft"), Color.Red, curve.IsReferenceCurve, curve.CurveType);
							break;
						case CurveType.Power:
							gs = new GraphSeries(LocalizationManager.Instance.Translate("Leistung"), Color.YellowGreen, curve.IsReferenceCurve, curve.CurveType);
							break;
						case CurveType.Velocity:
							gs = new GraphSeries(LocalizationManager.Instance.Translate("Geschwindigkeit"), Color.Brown, curve.IsReferenceCurve, curve.CurveType);
							break;
					}
					
					if (gs != null)
					{
						for (int k = 1; k < curveList[i].Data.Length; k++)
						{
							gs.AddPointPair(k, curve.Data[k]);
						}
						graphSeries.Add(gs);
					}
				}
			}

			return graphSeries;
		}
	}
}
