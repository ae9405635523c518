<%@ WebService Language="C#" Class="FMService" %>
