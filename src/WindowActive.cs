/*
 * Opens one lobby window at a time from m_WindowList, whose indices follow the WINDOW enum.
 * OnWinActive toggles a window: opening one closes the others and hides AddBtnList, and closing it
 * brings those buttons back. Every toggle also passes 56 to the tutorial.
 */
using UnityEngine;

public class WindowActive : MonoBehaviour {

	public enum WINDOW
	{
		STORY = 0,
		SCHEDULE,
		MYINFO,
		STORE,
		FIGHT,
		FRIEND,
		OPTION,
		END
	}
	
	public GameObject[] m_WindowList;

	public Tutorial TutoObj;

	private int m_iIndex = -1;

	public void Awake ()
	{
		OnDisActive();
	}
	
	public void OnDisActive()
	{
		for (int i = 0;i < m_WindowList.Length;i++)
		{
			m_WindowList[i].SetActive(false);
		}
	}
	
	public void OnWinActive(int i)
	{
		// Clicking the open window's index closes it, and -1 marks that no window is open.
		if (m_iIndex == i)
		{
			m_WindowList[i].SetActive(false);
			m_iIndex = -1;
			OnAddBtnActive();
		}
		else
		{
			m_iIndex = i;
			OnDisActive();
			m_WindowList[i].SetActive(true);
			OnAddBtnDisable();
		}
		
		TutoObj.OnPredClick(56);
	}
	
	/// <summary>
	/// Always opens window i, with no toggle. A negative i just closes all windows.
	/// </summary>
	public void OnCompActive(int i)
	{
		m_iIndex = i;
		OnDisActive();
		
		if (m_iIndex >= 0)
		{
			m_WindowList[i].SetActive(true);
		}
	}

	public GameObject[] AddBtnList;

	void OnAddBtnActive()
	{
		for (int i = 0;i < AddBtnList.Length;i++)
		{
			AddBtnList[i].SetActive(true);
		}
	}
	void OnAddBtnDisable()
	{
		for (int i = 0;i < AddBtnList.Length;i++)
		{
			AddBtnList[i].SetActive(false);
		}
	}
}
