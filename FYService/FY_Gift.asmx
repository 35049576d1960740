<%@ WebService Language="C#" Class="FYService.FY_Gift" %>
