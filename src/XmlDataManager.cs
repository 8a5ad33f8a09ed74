/*
 * Keeps player save data as a list of CharacterInfo and stores it with XmlSerializer as UTF-8 XML
 * in persistentDataPath. A lazily created singleton holds the list, and GetChar returns its first
 * entry. SetSaveDataTemp writes a second copy, which XmlLoadUTF8 reads when the main file fails to
 * load. XmlSaveUTF8RecvFile overwrites the main file with raw received bytes, and GetFileData
 * reads those raw bytes back.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Text;

/// <summary>
/// Every public field becomes an XML element. The three lists are wrapped in ItemInfos, Counts and
/// GirlKickINFOs with the item element names shown.
/// </summary>
public class CharacterInfo
{
	public int iCode;

	public string ID;
	
	public int Money;
	public int Bread;
	public int SoBread;			//소량의 빵 저장.
	public int Fatigue;			//피로도
	public int Charm;			//매력
	
	public int STR;				//단백질
	public int AGI;				//탄수화물
	public int INT;				//식이섬유

	public int Rank;			//레벨
	
	public int DressEquipIndex;
	public int BookEquipIndex;

	public int StageClearIndex;
	public bool FirstAttack;
	public int Toon1;


	public int iFirst;			//순위 first
	public int iSecond;			//순위 Second
	public int iThird;			//순위 Third
	public int iAllRank;		//순위 전국
	public int iSiRank;			//순위 시
	public int iDoRank;			//순위 도
	public int iDongRank;		//순위 동
	public string strFirst;		
	public string strSecond;	
	public string strThird;	

	public string strMSG;		//자기소개 메모.
	public int SN;				//처음에 받는 일련번호.
	public int FriendTalkCnt;	//친구와 이야기한 회수.
	public int FriendIndexCnt;
	public int TutorialIndex;
	public bool TutorialEnd;
	public bool FirstMiko;

	public int mmr;
	public byte GuZZang,DongZZang,SiZZang,GloZang;
	public byte GuZZang2;

	public bool SpeedUp;

	public bool AdsItem;

	public bool AllClear;
	
	[XmlArray("ItemInfos")]
	[XmlArrayItem("ITEMINFO")]
	public List<ITEMINFO> Item = new List<ITEMINFO>();

	[XmlArray("Counts")]
	[XmlArrayItem("Count")]
	public List<CountINFO> Count = new List<CountINFO>();

	[XmlArray("GirlKickINFOs")]
	[XmlArrayItem("GirlKickINFO")]
	public List<GirlKickINFO> GirlK = new List<GirlKickINFO>();
}

public class GirlKickINFO
{
	public int ItemSN;
	public int KickCount;
}

public class CountINFO
{
	public int ItemSN;
	public int Type;
	public int Count;
}

public class ITEMINFO
{
	public int ItemSN;
	public int Type;
}
public class XmlDataManager  {
	
	static XmlDataManager current;
	
	public bool LoadServerData = false;

	[XmlArray("Characters")]
	[XmlArrayItem("CharacterInfo")]
	public List<CharacterInfo> characters=new List<CharacterInfo>();
	
	/// <summary>
	/// Creates the instance on the first call; every later call returns that same object.
	/// </summary>
	public static XmlDataManager inst()
	{
		if (current == null)
			current = new XmlDataManager();
		
		return current;
	}
	
	int Security(List<CharacterInfo> Item)
	{
		return 0;
	}
	
	/// <summary>
	/// Returns null while the list is empty, for example when GetLoadData has found no file.
	/// Callers such as the ad callback dereference the result directly.
	/// </summary>
	public CharacterInfo GetChar()
	{
		if (characters.Count == 0)
		{
			return null;
		}
		return characters[0];
	}
	
	public void SetSaveData()
	{
		XmlSaveUTF8(GetPath());
	}
	
	public void SetSaveDataTemp()
	{
		XmlSaveUTF8(GetPathTemp());	
	}
	
	/// <summary>
	/// Replaces the list only when the main file exists; otherwise the current list stays.
	/// </summary>
	public void GetLoadData()
	{
		string s = GetPath();
		if (File.Exists(s))
			characters = XmlLoadUTF8(s);
		
	}

	string GetPath()
	{
		string s = Application.persistentDataPath;
		
		s += "/XmlData.xml";
		
		return s;	
	}

	string GetPathTemp()
	{
		string s = Application.persistentDataPath;

		s += "/XmlDataTemp.xml";
		
		return s;	
	}

	void XmlSaveUTF8(string path)
	{
		
		XmlSerializer serializer = new XmlSerializer(typeof(List<CharacterInfo>));
		
		
		// FileMode.Create truncates an existing file. Closing the writer flushes the UTF-8 text
		// before the stream closes.
		using(FileStream stream = new FileStream(path, FileMode.Create))
		{
			StreamWriter writer = new StreamWriter(stream, Encoding.UTF8);
			serializer.Serialize(writer, characters);
			writer.Close();
			stream.Close();
		}
	}
	
	/// <summary>
	/// Writes the bytes as they are, without parsing them, then sets LoadServerData. The list in
	/// memory is not reloaded here.
	/// </summary>
	public void XmlSaveUTF8RecvFile(byte[] FileData)
	{
		FileDelete();
		FileStream ff = new FileStream(GetPath(), FileMode.Create);
		ff.Write(FileData,0,FileData.Length);
		ff.Close();

		LoadServerData = true;
	}

	public void FileDelete()
	{
		FileInfo fi = new FileInfo(GetPath());
		
		if (fi.Exists)
		{
			fi.Delete();
		}
	}
	
	void XmlSave(string path)
	{
		XmlSerializer serializer = new XmlSerializer(typeof(List<CharacterInfo>));
		using(FileStream stream = new FileStream(path, FileMode.Create))
		{
			serializer.Serialize(stream, characters);
		}
	}

	/// <summary>
	/// Serializes characters with the given type; a type that does not match the list makes
	/// XmlSerializer throw.
	/// </summary>
	void XmlSave(System.Type type,string path)
	{
		XmlSerializer serializer = new XmlSerializer(type);
		using(FileStream stream = new FileStream(path, FileMode.Create))
		{
			serializer.Serialize(stream, characters);
		}
	}
	
	/// <summary>
	/// Reading order: main file first, then the temp file if reading throws or yields null.
	/// Example: a corrupt XmlData.xml loads from XmlDataTemp.xml, and if the temp file is also
	/// missing, that exception reaches the caller.
	/// </summary>
	public List<CharacterInfo> XmlLoadUTF8(string path)
	{
		List<CharacterInfo> Temp = null;
		
		try
		{
			XmlSerializer serializer = new XmlSerializer(typeof(List<CharacterInfo>));
			using(FileStream stream = new FileStream(path, FileMode.Open))
			{
				StreamReader reader = new StreamReader(stream, Encoding.UTF8);
				Temp = (List<CharacterInfo>)serializer.Deserialize(reader);
				reader.Close();
				stream.Close();
			}
		}
		catch
		{
			XmlSerializer serializer = new XmlSerializer(typeof(List<CharacterInfo>));
			using(FileStream stream = new FileStream(GetPathTemp(), FileMode.Open))
			{
				StreamReader reader = new StreamReader(stream, Encoding.UTF8);
				Temp = (List<CharacterInfo>)serializer.Deserialize(reader);
				reader.Close();
				stream.Close();
			}
		}
		if (Temp == null)
		{
			XmlSerializer serializer = new XmlSerializer(typeof(List<CharacterInfo>));
			using(FileStream stream = new FileStream(GetPathTemp(), FileMode.Open))
			{
				StreamReader reader = new StreamReader(stream, Encoding.UTF8);
				Temp = (List<CharacterInfo>)serializer.Deserialize(reader);
				reader.Close();
				stream.Close();
			}
		}
		return Temp;
	}

	/// <summary>
	/// Returns the whole main file and reports its length through pos; a file larger than int range
	/// would not fit this cast.
	/// </summary>
	public byte[] GetFileData(out int pos)
	{
		FileStream fs = new FileStream(GetPath(), FileMode.Open);
		int size = ((int)fs.Length);

		pos = size;
		byte[] data = new byte[size];
		BinaryReader br = new BinaryReader(fs);
		br.Read(data, 0, data.Length);
		fs.Close();
		br.Close();

		return data;
	}

	/// <summary>
	/// Reads without the temp fallback; the as-cast returns null when the root does not deserialize
	/// to the list type.
	/// </summary>
	public List<CharacterInfo> XmlLoad(string path)
	{
		XmlSerializer serializer = new XmlSerializer(typeof(List<CharacterInfo>));
		using(FileStream stream = new FileStream(path, FileMode.Open))
		{
			return (serializer.Deserialize(stream) as List<CharacterInfo>);
		}
	}
}
