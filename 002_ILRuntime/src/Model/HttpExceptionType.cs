using System;
using System.Runtime.CompilerServices;
using System.Security.Cryptography.X509Certificates;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Networking;

namespace Model
{
    /// <summary>
    /// Failure kinds for HTTP requests; ConnectionTimeOut and Timeout are separate values.
    /// </summary>
    public enum HttpExceptionType
    {
        Exception,
        Abord,
        ConnectionTimeOut,
        Timeout,
        StatusError,
        Unknown
    }

}
