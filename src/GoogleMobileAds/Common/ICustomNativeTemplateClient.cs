/*
 * Gives a template ad's id, its asset names, and text or image bytes by key; records clicks and
 * impressions.
 */
using System.Collections.Generic;

namespace GoogleMobileAds.Common
{
	internal interface ICustomNativeTemplateClient
	{
		string GetTemplateId();

		byte[] GetImageByteArray(string key);

		List<string> GetAvailableAssetNames();

		string GetText(string key);

		void PerformClick(string assetName);

		void RecordImpression();
	}
}
