/*
 * Keeps shared static state for the whole process: one form reference, the current chart JSON, and
 * two string-keyed pattern caches.
 */
using System;
using System.Collections.Generic;

internal class FormContainer
{
    public static MT4Interface.Form1 form;

    /// <summary>
    /// Starts as an empty string rather than null.
    /// </summary>
    public static String CurrentChartJson = "";

    public static Dictionary<String,String> CachedPatternData= new Dictionary<String, String>();
 
    public static Dictionary<String,int> CachedPatternTime= new Dictionary<String, int>();




}
