/*
 * Stores the toggle as 1 or 0 under PlayerPrefs key "Vivv", saved immediately.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIVIVE : MonoBehaviour
{
	public void OnClick(bool Check)
	{
		int i = 0;
		if (Check)
		{
			i = 1;
		}
		else
		{
			i = 0;
		}
		PlayerPrefs.SetInt("Vivv",i);
		PlayerPrefs.Save();
	}
}
