<%@ WebHandler Language="C#" Class="FEZ_Handler" %>
