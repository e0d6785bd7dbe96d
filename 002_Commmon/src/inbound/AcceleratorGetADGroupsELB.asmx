<%@ WebService Language="C#" Class="AcceleratorGetADGroupsELB.AcceleratorGetADGroupsELB" %>
