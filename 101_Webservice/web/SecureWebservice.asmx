<%@ WebService Language="C#" Class="BrivoNor.Webservice.SecureWebservice, BrivoNor.Webservice" %>
