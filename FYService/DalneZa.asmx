<%@ WebService Language="C#" Class="FYService.DalneZa" %>
