/*
 * Sends GET, POST and PUT requests to a JSON web API through HttpWebRequest, and can resolve the
 * request path from HAL "_links" first. Each public verb calls GetLinkMapToUse to get a relative
 * link and joins it to apiUri with GetUri. It then calls the matching Web* method, which sets the
 * shared headers and either deserializes the body or returns the open response. Root link
 * documents are cached per bearer token in a static concurrent dictionary, so the first HAL call
 * for a token makes an extra GET against apiUri itself.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace VideoControlCenter.Models.NeoApi
{
  public static class NeoApiInterface
  {
    private const string s_authorizationBearer = "Authorization: Bearer {0}";
    private const string s_contentType = "application/json; charset=UTF-8";
    private const string s_halAccept = "application/hal+json";
    private const string s_nonHalAccept = "application/json";
    /// <summary>
    /// Maps a bearer token to the deserialized root document of the API. The key is the token
    /// alone, so the same token used with a second apiUri gets the first document back. Entries are
    /// never removed.
    /// </summary>
    private static ConcurrentDictionary<string, object> s_rootApiLinksPerToken = new ConcurrentDictionary<string, object>();

    /// <summary>
    /// Chooses what the Web* methods return. JsonObject means the body is read and the response
    /// closed. WebResponse means the response is returned still open, and the caller must close it.
    /// </summary>
    public enum ReturnToMe
    {
      JsonObject,
      WebResponse
    }

    public static object Get(
      string token,
      string apiUri,
      bool useHal,
      string link,
      Dictionary<string, string> parameters,
      object linksObject,
      ReturnToMe returnToMe,
      int timeoutInMs = 10000,
      SecurityProtocolType protocol = SecurityProtocolType.Tls12)
    {
      // Without HAL, link is used as the path as it stands. For example, apiUri "X" and link
      // "devices" give "X/devices".
      return WebGet(GetUri(apiUri, GetLinkMapToUse(token, apiUri, useHal, link, parameters, linksObject, timeoutInMs, protocol, link)), protocol, useHal, token, timeoutInMs, returnToMe);
    }

    private static Uri GetUri(string apiUri, string apiLink)
    {
      // Plain concatenation with nothing trimmed, so a trailing slash on apiUri gives "//". An
      // empty link gives apiUri followed by "/".
      return new Uri(string.Format("{0}/{1}", apiUri, apiLink));
    }

    public static object Post(
      string token,
      string apiUri,
      bool useHal,
      string link,
      Dictionary<string, string> parameters,
      object linksObject,
      ReturnToMe returnToMe,
      string postData,
      int timeoutInMs = 10000,
      SecurityProtocolType protocol = SecurityProtocolType.Tls12)
    {
      // postData is sent as UTF-8 without a byte order mark.
      return WebPost(GetUri(apiUri, GetLinkMapToUse(token, apiUri, useHal, link, parameters, linksObject, timeoutInMs, protocol, link)), protocol, useHal, token, timeoutInMs, returnToMe, postData);
    }

    public static object Put(
      string token,
      string apiUri,
      bool useHal,
      string link,
      Dictionary<string, string> parameters,
      object linksObject,
      ReturnToMe returnToMe,
      string putData,
      int timeoutInMs = 10000,
      SecurityProtocolType protocol = SecurityProtocolType.Tls12)
    {
      return WebPut(GetUri(apiUri, GetLinkMapToUse(token, apiUri, useHal, link, parameters, linksObject, timeoutInMs, protocol, link)), protocol, useHal, token, timeoutInMs, returnToMe, putData);
    }

    /// <summary>
    /// Returns apiLink unchanged when useHal is false. Otherwise it looks up link as a relation
    /// name in linksObject and ignores apiLink.
    /// </summary>
    private static string GetLinkMapToUse(
      string token,
      string apiUri,
      bool useHal,
      string link,
      Dictionary<string, string> parameters,
      object linksObject,
      int timeoutInMs,
      SecurityProtocolType protocol,
      string apiLink)
    {
      if (useHal)
      {
        // A linksObject passed by the caller skips the cache entirely. When it is null, the ref
        // argument lets GetRootApiLinks fill it from the cache or from a fresh GET.
        if (linksObject == null && !GetRootApiLinks(token, apiUri, ref linksObject, timeoutInMs, protocol))
          throw new ArgumentException("Could not get root API links");
        // An unmatched relation name yields an empty string, so the request goes to apiUri + "/".
        apiLink = GetLink(link, parameters, linksObject);
      }
      return apiLink;
    }

    private static bool GetRootApiLinks(
      string token,
      string apiUri,
      ref object rootApiLinks,
      int timeoutInMs,
      SecurityProtocolType protocol = SecurityProtocolType.Tls12)
    {
      // A null token throws ArgumentNullException here, because ConcurrentDictionary rejects null
      // keys.
      if (s_rootApiLinksPerToken.TryGetValue(token, out rootApiLinks))
        return true;
      // WebGet rethrows HTTP and network errors, so false is returned only when the body
      // deserializes to null, such as an empty body.
      object obj = WebGet(new Uri(apiUri), protocol, true, token, timeoutInMs, ReturnToMe.JsonObject);
      if (obj == null)
        return false;
      rootApiLinks = obj;
      // Two first calls for one token can both fetch the root. TryAdd keeps only the first stored
      // document, and the other caller still uses its own copy for this call.
      s_rootApiLinksPerToken.TryAdd(token, rootApiLinks);
      return true;
    }

    /// <summary>
    /// linksObject must expose a "_links" object whose properties are relations. Each property
    /// holds either one link object or an array of them, and the first link whose href can be fully
    /// resolved wins.
    /// </summary>
    private static string GetLink(string nodeName, Dictionary<string, string> dictionary, dynamic linksObject)
    {
      string href = string.Empty;
      foreach (dynamic link in (IEnumerable) linksObject._links)
      {
        if (((JProperty) link).Name == nodeName)
        {
          // Enumerating a JProperty yields its single value, which is either a JArray or one link
          // object.
          foreach (dynamic linkValue in (IEnumerable) link)
          {
            if (linkValue is JArray)
            {
              foreach (dynamic arrayLink in (IEnumerable) linkValue)
              {
                if (GetHrefValue(dictionary, arrayLink, ref href))
                  return href;
              }
            }
            else if (GetHrefValue(dictionary, linkValue, ref href))
              return href;
          }
          // Only the first property with a matching name is examined. If none of its links
          // resolve, the result is empty.
          break;
        }
      }
      return string.Empty;
    }

    /// <summary>
    /// Templated hrefs have each "{key}" replaced by its value and are accepted only if no "{"
    /// remains. For example, "devices/{id}" with id=7 gives "devices/7" and true, while the same
    /// href with no parameters is rejected. Plain hrefs are accepted only when no parameters are
    /// given.
    /// </summary>
    private static bool GetHrefValue(Dictionary<string, string> dictionary, dynamic item, ref string href)
    {
      // A missing "templated" property reads as null through the dynamic JObject, and the href is
      // then treated as plain.
      if (item.templated != null && (bool) item.templated)
      {
        string str = item.href;
        foreach (KeyValuePair<string, string> keyValuePair in dictionary ?? new Dictionary<string, string>())
          str = str.Replace("{" + keyValuePair.Key + "}", keyValuePair.Value);
        if (str.IndexOf("{") == -1)
        {
          href = str;
          return true;
        }
      }
      else if (dictionary == null || dictionary.Count == 0)
      {
        href = item.href;
        return true;
      }
      return false;
    }

    private static object WebGet(
      Uri uri,
      SecurityProtocolType securityProtocolType,
      bool useHal,
      string token,
      int timeoutInMs,
      ReturnToMe returnToMe)
    {
      object jsonResponse = null;
      bool failed = false;
      // Both settings are process-wide and stay in effect for every later request in the process.
      ServicePointManager.Expect100Continue = false;
      ServicePointManager.SecurityProtocol = securityProtocolType;
      HttpWebRequest httpWebRequest = (HttpWebRequest) WebRequest.Create(uri);
      httpWebRequest.Method = "GET";
      SetCommonRequestParameters(useHal, token, timeoutInMs, httpWebRequest);
      WebResponse webResponse = null;
      try
      {
        // Statuses outside the success range throw WebException here. It is written to the console
        // and rethrown.
        webResponse = httpWebRequest.GetResponse();
        if (returnToMe == ReturnToMe.JsonObject)
          GetJsonResponse(webResponse, ref jsonResponse);
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex.Message);
        failed = true;
        throw;
      }
      finally
      {
        // The response is closed after JSON was read or on failure, but left open for the caller
        // when WebResponse was requested. If GetResponse itself threw, the response is null and
        // nothing is closed.
        if ((failed || returnToMe == ReturnToMe.JsonObject) && webResponse != null)
        {
          webResponse.Close();
          webResponse = null;
          GC.Collect();
        }
      }
      if (returnToMe != ReturnToMe.JsonObject)
        return webResponse;
      return jsonResponse;
    }

    private static object WebPost(
      Uri uri,
      SecurityProtocolType securityProtocolType,
      bool useHal,
      string token,
      int timeoutInMs,
      ReturnToMe returnToMe,
      string postData)
    {
      object jsonResponse = null;
      bool failed = false;
      ServicePointManager.Expect100Continue = false;
      ServicePointManager.SecurityProtocol = securityProtocolType;
      HttpWebRequest httpWebRequest = (HttpWebRequest) WebRequest.Create(uri);
      httpWebRequest.Method = "POST";
      SetCommonRequestParameters(useHal, token, timeoutInMs, httpWebRequest);
      // The body is written before the try block, so failures while connecting or sending are not
      // logged to the console here. A null postData throws in GetBytes.
      byte[] bytes = new UTF8Encoding(false).GetBytes(postData);
      httpWebRequest.GetRequestStream().Write(bytes, 0, bytes.Length);
      HttpWebResponse httpWebResponse = null;
      try
      {
        httpWebResponse = (HttpWebResponse) httpWebRequest.GetResponse();
        if (returnToMe == ReturnToMe.JsonObject)
          GetJsonResponse(httpWebResponse, ref jsonResponse);
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex.Message);
        failed = true;
        throw;
      }
      finally
      {
        if ((failed || returnToMe == ReturnToMe.JsonObject) && httpWebResponse != null)
        {
          httpWebResponse.Close();
          httpWebResponse = null;
          GC.Collect();
        }
      }
      if (returnToMe != ReturnToMe.JsonObject)
        return httpWebResponse;
      return jsonResponse;
    }

    /// <summary>
    /// Same steps as WebPost, with the PUT verb.
    /// </summary>
    private static object WebPut(
      Uri uri,
      SecurityProtocolType securityProtocolType,
      bool useHal,
      string token,
      int timeoutInMs,
      ReturnToMe returnToMe,
      string putData)
    {
      object jsonResponse = null;
      bool failed = false;
      ServicePointManager.Expect100Continue = false;
      ServicePointManager.SecurityProtocol = securityProtocolType;
      HttpWebRequest httpWebRequest = (HttpWebRequest) WebRequest.Create(uri);
      httpWebRequest.Method = "PUT";
      SetCommonRequestParameters(useHal, token, timeoutInMs, httpWebRequest);
      byte[] bytes = new UTF8Encoding(false).GetBytes(putData);
      httpWebRequest.GetRequestStream().Write(bytes, 0, bytes.Length);
      HttpWebResponse httpWebResponse = null;
      try
      {
        httpWebResponse = (HttpWebResponse) httpWebRequest.GetResponse();
        if (returnToMe == ReturnToMe.JsonObject)
          GetJsonResponse(httpWebResponse, ref jsonResponse);
      }
      catch (Exception ex)
      {
        Console.WriteLine(ex.Message);
        failed = true;
        throw;
      }
      finally
      {
        if ((failed || returnToMe == ReturnToMe.JsonObject) && httpWebResponse != null)
        {
          httpWebResponse.Close();
          httpWebResponse = null;
          GC.Collect();
        }
      }
      if (returnToMe != ReturnToMe.JsonObject)
        return httpWebResponse;
      return jsonResponse;
    }

    private static void SetCommonRequestParameters(
      bool useHal,
      string token,
      int timeoutInMs,
      HttpWebRequest request)
    {
      // Content-Type is set on every request, GET included.
      request.ContentType = "application/json; charset=UTF-8";
      if (useHal)
        request.Accept = "application/hal+json";
      else
        request.Accept = "application/json";
      if (!string.IsNullOrEmpty(token))
        request.Headers.Add(string.Format("Authorization: Bearer {0}", token));
      request.KeepAlive = true;
      // The Timeout covers GetResponse and GetRequestStream, but not reading the response body.
      request.Timeout = timeoutInMs;
      request.ProtocolVersion = HttpVersion.Version11;
    }

    private static void GetJsonResponse(WebResponse response, ref object jsonResponse)
    {
      using (Stream responseStream = response.GetResponseStream())
      {
        using (StreamReader streamReader = new StreamReader(responseStream))
          jsonResponse = JsonConvert.DeserializeObject(streamReader.ReadToEnd());
      }
    }
  }
}
