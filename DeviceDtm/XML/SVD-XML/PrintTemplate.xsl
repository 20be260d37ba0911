<?xml version="1.0" encoding="utf-8"?>
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:output method="html" />
  <!--<Option>PRN_Identification,PRN_Setup,PRN_Calibration</Option>-->
  <xsl:template match="/">
    <html><head><title>$DTM_PRN_DevRep$</title></head><body>
      <h1>$DTM_PRN_DevRep$</h1>
      <p>#VENDOR# #DEVICETYPETEXT#</p>
      <p>#DATE# #TIME#, #VALUE#</p>
      <xsl:apply-templates select="Report/*" />
    </body></html>
  </xsl:template>
  <!--PRN_Identification-->
  <xsl:template match="PRN_Identification">
    <h2>$PRN_Identification$</h2>
    <table><xsl:apply-templates select="Item" mode="row" /></table>
  </xsl:template>
  <!--PRN_Setup-->
  <xsl:template match="PRN_Setup">
    <h2>$PRN_Setup$</h2>
    <table><xsl:apply-templates select="Item" mode="row" /></table>
  </xsl:template>
  <!--PRN_Calibration-->
  <xsl:template match="PRN_Calibration">
    <h2>$PRN_Calibration$</h2>
    <table><xsl:apply-templates select="Item" mode="row" /></table>
  </xsl:template>
  <xsl:template match="Item" mode="row">
    <tr><td><xsl:value-of select="@Label" /></td><td><xsl:value-of select="@Value" /></td><td><xsl:value-of select="@Unit" /></td></tr>
  </xsl:template>
</xsl:stylesheet>
