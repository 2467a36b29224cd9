/*
 * One true-or-false trivia item; being Serializable lets Unity edit arrays of it in the Inspector.
 */
using UnityEngine;   
[System.Serializable]
public class Question {
	public string fact;
	public bool istrue;
}
