<%@ WebService Language="C#" Class="FYService.DalneZaGrade" %>
