// Stand-in for NGUI's widgets: a label or tween prints what it would show.
using System;
using UnityEngine;

public class UILabel : MonoBehaviour {
	public string text { set { Console.WriteLine(gameObject.name + ": " + value); } }
}

public class UITweener : MonoBehaviour {
	public void PlayForward() { Console.WriteLine(gameObject.name + " " + GetType().Name + " forward"); }
}

public class TweenScale : UITweener { }

public class TweenAlpha : UITweener { }
