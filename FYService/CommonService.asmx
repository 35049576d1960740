<%@ WebService Language="C#" Class="FYService.CommonService" %>
