using UnityEngine;


/// <summary>
/// 언어종류
/// </summary>
public enum LANGUAGE
{
	eng = 0,			///< 영어
	kor,				///< 한국어
	jap,				///< 일본어
	cn,					///< 중국어
}
