using UnityEngine;
using UnityEngine.UI;

	/// <summary>
	/// On Start, replaces this object's Text with the Korean or Japanese string when the system
	/// language matches. Any other language keeps the existing text.
	/// </summary>
	public class TextLocalizer : MonoBehaviour
	{
		[Multiline(7)]
		public string JapaneseText;
		public int JapaneseFontSize = 0;
		
		[Multiline(7)]
		public string koreanText;
		public int koreanFontSize = 0;
		
		
		void Start()
		{
		
			Text target = gameObject.GetComponent<Text>();
			
			if (Application.systemLanguage == SystemLanguage.Korean)
			{
				target.text = koreanText;
				// A font size of 0 keeps the size already set on the Text component.
				if (koreanFontSize!=0) target.fontSize=koreanFontSize;
			}

			if (Application.systemLanguage == SystemLanguage.Japanese)
			{
				target.text = JapaneseText;
				if (JapaneseFontSize!=0) target.fontSize=JapaneseFontSize;
			}
		}
	}
