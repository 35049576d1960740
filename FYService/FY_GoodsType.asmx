<%@ WebService Language="C#" Class="FYService.FY_GoodsType" %>
