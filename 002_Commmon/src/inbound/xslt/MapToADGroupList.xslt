<?xml version="1.0" encoding="utf-8"?>
<!-- The Evdalor external list box answer: AcceleratorGetADGroupsELB fills Rows with <Row><GroupName>..</GroupName></Row> -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform" xmlns="http://www.melravik.com/Schemas">
  <xsl:output method="xml" indent="no" />
  <xsl:param name="CreatedDateTime" />
  <xsl:template match="/">
    <ExternalListboxData CreatedDateTime="{$CreatedDateTime}">
      <Rows />
    </ExternalListboxData>
  </xsl:template>
</xsl:stylesheet>
