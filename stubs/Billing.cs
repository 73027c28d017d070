// Stand-in for the App Store's in-app purchase (the native store plug-in and the scene object that
// receives its answers). It takes no payment: every purchase and restore is answered unpaid, a
// second of game time after it was asked. Only a test's own call to PayNextRequest makes the next
// answer paid.
using System;
using System.Collections.Generic;
using UnityEngine;

public class AppStoreBilling : MonoBehaviour
{
	private const float kAnswerTime = 1.0f;
	
	private class Request
	{
		public float Time;
		public Action<bool> Answer;
	}
	
	private List<Request> OpenRequests = new List<Request>();
	private bool PayNext;
	
	public static void Purchase(string productId, Action<bool> answer)
	{
		Console.WriteLine("store: purchase of " + productId + " asked");
		Ask(answer);
	}
	
	public static void Restore(string productId, Action<bool> answer)
	{
		Console.WriteLine("store: restore of " + productId + " asked");
		Ask(answer);
	}
	
	private static void Ask(Action<bool> answer)
	{
		AppStoreBilling store = (AppStoreBilling)FindObjectOfType(typeof(AppStoreBilling));
		if (store == null)
		{
			answer(false);
			return;
		}
		Request request = new Request();
		request.Time = UnityEngine.Time.time;
		request.Answer = answer;
		store.OpenRequests.Add(request);
	}
	
	// for tests only: the next answer is paid
	public void PayNextRequest()
	{
		PayNext = true;
	}
	
	void Update()
	{
		foreach (Request request in OpenRequests.ToArray())
		{
			if (UnityEngine.Time.time - request.Time < kAnswerTime)
				continue;
			OpenRequests.Remove(request);
			bool paid = PayNext;
			PayNext = false;
			Console.WriteLine(paid ? "store: answered paid" : "store: answered unpaid");
			request.Answer(paid);
		}
	}
}
